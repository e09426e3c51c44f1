/*
 * Lets the user choose one of three install types, an install folder and whether to add SQL
 * Server, copying these from Context when shown and back into Context on Next. Once Next has
 * succeeded, the static userNext flag stops OnShow from reloading Context, so returning with Back
 * shows what the user last set. The checked radio button sets the wizard's Next button caption:
 * PrintPortal gets Next, and the other two get Install. OnShow, OnNext and OnBack are the wizard's
 * hooks, while the radio buttons and Browse are handled by the page itself.
 */
using System;
using System.Windows.Forms;

namespace Seagull.InstallWizard
{
    #region Pages

    internal class InstallTypePage : InstallWizardPage
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInstallType;
        private System.Windows.Forms.RadioButton radioButtonAdminConsole;
        private System.Windows.Forms.Label labelAdminConsole;
        private System.Windows.Forms.RadioButton radioButtonPrintPortal;
        private System.Windows.Forms.Label labelPrintPortal;
        private System.Windows.Forms.RadioButton radioButtonBarTender;
        private System.Windows.Forms.Label labelBarTender;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInstallPath;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.Label labelPath;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelInstall;
        private System.Windows.Forms.CheckBox checkBoxAddSQLServer;
        private System.Windows.Forms.Label labelAddSQLServer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, sizes and positions come from the page's resources through ApplyResources. All
        /// three radio buttons share radioButtonChanged, and BarTender starts out checked. Layout
        /// is suspended on every panel until all children are added, then resumed and performed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallTypePage));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelInstallPath = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelPath = new System.Windows.Forms.Label();
            this.tableLayoutPanelInstallType = new System.Windows.Forms.TableLayoutPanel();
            this.labelInstall = new System.Windows.Forms.Label();
            this.radioButtonAdminConsole = new System.Windows.Forms.RadioButton();
            this.labelAdminConsole = new System.Windows.Forms.Label();
            this.radioButtonPrintPortal = new System.Windows.Forms.RadioButton();
            this.labelPrintPortal = new System.Windows.Forms.Label();
            this.radioButtonBarTender = new System.Windows.Forms.RadioButton();
            this.labelBarTender = new System.Windows.Forms.Label();
            this.checkBoxAddSQLServer = new System.Windows.Forms.CheckBox();
            this.labelAddSQLServer = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelInstallPath.SuspendLayout();
            this.tableLayoutPanelInstallType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelInstallPath, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelInstallType, 0, 1);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // tableLayoutPanelInstallPath
            // 
            resources.ApplyResources(this.tableLayoutPanelInstallPath, "tableLayoutPanelInstallPath");
            this.tableLayoutPanelInstallPath.Controls.Add(this.textBoxPath, 1, 0);
            this.tableLayoutPanelInstallPath.Controls.Add(this.buttonBrowse, 2, 0);
            this.tableLayoutPanelInstallPath.Controls.Add(this.labelPath, 0, 0);
            this.tableLayoutPanelInstallPath.Name = "tableLayoutPanelInstallPath";
            // 
            // textBoxPath
            // 
            resources.ApplyResources(this.textBoxPath, "textBoxPath");
            this.textBoxPath.Name = "textBoxPath";
            // 
            // buttonBrowse
            // 
            resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelPath
            // 
            resources.ApplyResources(this.labelPath, "labelPath");
            this.labelPath.Name = "labelPath";
            // 
            // tableLayoutPanelInstallType
            // 
            resources.ApplyResources(this.tableLayoutPanelInstallType, "tableLayoutPanelInstallType");
            this.tableLayoutPanelInstallType.Controls.Add(this.labelInstall, 0, 1);
            this.tableLayoutPanelInstallType.Controls.Add(this.radioButtonBarTender, 1, 2);
            this.tableLayoutPanelInstallType.Controls.Add(this.labelBarTender, 1, 3);
            this.tableLayoutPanelInstallType.Controls.Add(this.radioButtonPrintPortal, 1, 4);
            this.tableLayoutPanelInstallType.Controls.Add(this.labelPrintPortal, 1, 5);
            this.tableLayoutPanelInstallType.Controls.Add(this.radioButtonAdminConsole, 1, 6);
            this.tableLayoutPanelInstallType.Controls.Add(this.labelAdminConsole, 1, 7);
            this.tableLayoutPanelInstallType.Controls.Add(this.checkBoxAddSQLServer, 1, 8);
            this.tableLayoutPanelInstallType.Controls.Add(this.labelAddSQLServer, 1, 9);
            this.tableLayoutPanelInstallType.Name = "tableLayoutPanelInstallType";
            // 
            // labelInstall
            // 
            this.tableLayoutPanelInstallType.SetColumnSpan(this.labelInstall, 2);
            resources.ApplyResources(this.labelInstall, "labelInstall");
            this.labelInstall.Name = "labelInstall";
            // 
            // radioButtonAdminConsole
            // 
            resources.ApplyResources(this.radioButtonAdminConsole, "radioButtonAdminConsole");
            this.radioButtonAdminConsole.Name = "radioButtonAdminConsole";
            this.radioButtonAdminConsole.TabStop = true;
            this.radioButtonAdminConsole.UseVisualStyleBackColor = true;
            this.radioButtonAdminConsole.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            // 
            // labelAdminConsole
            // 
            resources.ApplyResources(this.labelAdminConsole, "labelAdminConsole");
            this.labelAdminConsole.Name = "labelAdminConsole";
            // 
            // radioButtonPrintPortal
            // 
            resources.ApplyResources(this.radioButtonPrintPortal, "radioButtonPrintPortal");
            this.radioButtonPrintPortal.Name = "radioButtonPrintPortal";
            this.radioButtonPrintPortal.TabStop = true;
            this.radioButtonPrintPortal.UseVisualStyleBackColor = true;
            this.radioButtonPrintPortal.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            // 
            // labelPrintPortal
            // 
            resources.ApplyResources(this.labelPrintPortal, "labelPrintPortal");
            this.labelPrintPortal.Name = "labelPrintPortal";
            // 
            // radioButtonBarTender
            // 
            resources.ApplyResources(this.radioButtonBarTender, "radioButtonBarTender");
            this.radioButtonBarTender.Checked = true;
            this.radioButtonBarTender.Name = "radioButtonBarTender";
            this.radioButtonBarTender.TabStop = true;
            this.radioButtonBarTender.UseVisualStyleBackColor = true;
            this.radioButtonBarTender.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            // 
            // labelBarTender
            // 
            resources.ApplyResources(this.labelBarTender, "labelBarTender");
            this.labelBarTender.Name = "labelBarTender";
            // 
            // checkBoxAddSQLServer
            // 
            resources.ApplyResources(this.checkBoxAddSQLServer, "checkBoxAddSQLServer");
            this.checkBoxAddSQLServer.Name = "checkBoxAddSQLServer";
            this.checkBoxAddSQLServer.UseVisualStyleBackColor = true;
            // 
            // labelAddSQLServer
            // 
            resources.ApplyResources(this.labelAddSQLServer, "labelAddSQLServer");
            this.labelAddSQLServer.Name = "labelAddSQLServer";
            // 
            // InstallTypePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(480, 245);
            this.Name = "InstallTypePage";
            resources.ApplyResources(this, "$this");
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelInstallPath.ResumeLayout(false);
            this.tableLayoutPanelInstallPath.PerformLayout();
            this.tableLayoutPanelInstallType.ResumeLayout(false);
            this.tableLayoutPanelInstallType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructors

        /// <summary>
        /// This instance should not be used because it's empty.
        /// </summary>
        public InstallTypePage()
        {
            // This constructor must exist in all page classes because it's
            // used by the page instantiation code.

            InitializeComponent();
        }

        #endregion

        #region Methods (virtual)

        /// <summary>
        /// This method is called when the user has clicked the back button.
        /// </summary>
        /// <returns>False if the user hasn't entered valid information.</returns>
        public override bool OnBack()
        {
            // Leaving backwards restores the Next caption, which radioButtonChanged may have
            // switched to Install while this page was shown.
            Wizard.NextButtonToNext();

            return true;
        }

        /// <summary>
        /// This method is called when the page is shown.
        /// </summary>
        public override void OnShow()
        {
            Wizard.PageTitle = Seagull.InstallWizard.Properties.Resources.InstallTypePageTitle;

            // userNext is static, so it holds across page instances. After a successful OnNext,
            // the controls keep the user's edits instead of being overwritten from Context.
            if (!userNext)
            {
                textBoxPath.Text = Context.InstallPath;

                // LicensingService maps to the Admin Console button, and any value other than
                // LicensingService or PrintPortal falls to BarTender.
                switch (Context.InstallTypeSelection)
                {
                    case InstallTypeSelection.LicensingService:
                        this.radioButtonAdminConsole.Checked = true;
                        break;

                    case InstallTypeSelection.PrintPortal:
                        this.radioButtonPrintPortal.Checked = true;
                        break;

                    case InstallTypeSelection.BarTender:
                    default:
                        this.radioButtonBarTender.Checked = true;
                        break;
                }

                // When an existing install is being modified, the path is shown but cannot be
                // changed.
                if (Context.ModifyInstall)
                {
                    textBoxPath.Enabled = false;
                    buttonBrowse.Enabled = false;
                }

                this.checkBoxAddSQLServer.Checked = Context.AddSQLServer;
                // If SQL is already installed, the box is disabled but still shows
                // Context.AddSQLServer.
                this.checkBoxAddSQLServer.Enabled = !Context.SQLInstalled;
            }

            // The designer already checks radioButtonBarTender, so checking it again raises no
            // event, and Back may have set the button to Next while the kept choice installs. The
            // Next button text is therefore refreshed explicitly on every show.
            radioButtonChanged(null, null);
        }

        /// <summary>
        /// This method is called when the user has clicked the next button.
        /// </summary>
        /// <returns>False if the user hasn't entered valid information.</returns>
        public override bool OnNext()
        {
            // An empty path keeps the user on this page, and nothing is written to Context.
            if (string.IsNullOrEmpty(textBoxPath.Text))
            {
                return (false);
            }

            Context.InstallPath = textBoxPath.Text;
            Context.AddSQLServer = checkBoxAddSQLServer.Checked;

            // The three buttons share one panel, so only one is checked and only one of these
            // assignments runs.
            if (radioButtonBarTender.Checked)
            {
                Context.InstallTypeSelection = InstallTypeSelection.BarTender;
            }

            if (radioButtonPrintPortal.Checked)
            {
                Context.InstallTypeSelection = InstallTypeSelection.PrintPortal;
            }

            if (radioButtonAdminConsole.Checked)
            {
                Context.InstallTypeSelection = InstallTypeSelection.LicensingService;
            }

            userNext = true;

            return true;

        }

        #endregion

        #region Methods (event handlers)

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The dialog is handed the text box itself, so any folder it picks reaches the page
            // through textBoxPath. Its starting folder is Context.InstallPath.
            using (CustomInstallFolderSelect customInstallFolderSelect = new CustomInstallFolderSelect(textBoxPath, Context.InstallPath))
            {
                customInstallFolderSelect.ShowDialog(this);
            }
        }

        /// <summary>
        /// sender and e are not read, which lets OnShow call this handler with nulls.
        /// </summary>
        private void radioButtonChanged(object sender, EventArgs e)
        {
            if (radioButtonPrintPortal.Checked)
            {
                Wizard.NextButtonToNext();
            }
            else
            {
                Wizard.NextButtonToInstall();
            }
        }

        #endregion

        #region Static Members

        // Determine if the user pressed next, so when back is pressed the user set data is displayed
        public static bool userNext = false;

        #endregion
    }
    #endregion
}
