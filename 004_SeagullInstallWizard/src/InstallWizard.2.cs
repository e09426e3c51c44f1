using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.IO;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Linq;

namespace Seagull.InstallWizard
{
    #region Pages

    /// <summary>
    /// Welcome page. It shows upgrade or downgrade warnings and collects agreement acceptance and
    /// the advanced-options choice, which decides whether Next goes on or installs.
    /// </summary>
    internal class InstallWelcomePage : InstallWizardPage
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelNoteWarning;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelNoteWarningText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOptions;
        private System.Windows.Forms.CheckBox checkBoxEULA;
        private System.Windows.Forms.CheckBox checkBoxInstallOptions;
        private System.Windows.Forms.Label labelInstallOptions;
        private System.Windows.Forms.LinkLabel linkLabelLicenseAgreement;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallWelcomePage));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelNoteWarningText = new System.Windows.Forms.Label();
            this.labelNoteWarning = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanelOptions = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxEULA = new System.Windows.Forms.CheckBox();
            this.checkBoxInstallOptions = new System.Windows.Forms.CheckBox();
            this.labelInstallOptions = new System.Windows.Forms.Label();
            this.linkLabelLicenseAgreement = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.labelNoteWarningText, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelNoteWarning, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelDescription, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelTitle, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelOptions, 0, 4);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // labelNoteWarningText
            // 
            resources.ApplyResources(this.labelNoteWarningText, "labelNoteWarningText");
            this.labelNoteWarningText.Name = "labelNoteWarningText";
            // 
            // labelNoteWarning
            // 
            resources.ApplyResources(this.labelNoteWarning, "labelNoteWarning");
            this.labelNoteWarning.Name = "labelNoteWarning";
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            // 
            // tableLayoutPanelOptions
            // 
            resources.ApplyResources(this.tableLayoutPanelOptions, "tableLayoutPanelOptions");
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxEULA, 0, 0);
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxInstallOptions, 0, 2);
            this.tableLayoutPanelOptions.Controls.Add(this.labelInstallOptions, 1, 2);
            this.tableLayoutPanelOptions.Controls.Add(this.linkLabelLicenseAgreement, 1, 0);
            this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
            // 
            // checkBoxEULA
            // 
            resources.ApplyResources(this.checkBoxEULA, "checkBoxEULA");
            this.checkBoxEULA.Name = "checkBoxEULA";
            this.checkBoxEULA.UseVisualStyleBackColor = true;
            this.checkBoxEULA.CheckedChanged += new System.EventHandler(this.checkBoxEULA_CheckedChanged);
            this.checkBoxEULA.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
            // 
            // checkBoxInstallOptions
            // 
            resources.ApplyResources(this.checkBoxInstallOptions, "checkBoxInstallOptions");
            this.checkBoxInstallOptions.Name = "checkBoxInstallOptions";
            this.checkBoxInstallOptions.UseVisualStyleBackColor = true;
            this.checkBoxInstallOptions.CheckedChanged += new System.EventHandler(this.checkBoxInstallOptions_CheckedChanged);
            this.checkBoxInstallOptions.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
            // 
            // labelInstallOptions
            // 
            resources.ApplyResources(this.labelInstallOptions, "labelInstallOptions");
            this.labelInstallOptions.Name = "labelInstallOptions";
            this.labelInstallOptions.Click += new System.EventHandler(this.labelInstallOptions_Click);
            // 
            // linkLabelLicenseAgreement
            // 
            resources.ApplyResources(this.linkLabelLicenseAgreement, "linkLabelLicenseAgreement");
            this.linkLabelLicenseAgreement.Name = "linkLabelLicenseAgreement";
            this.linkLabelLicenseAgreement.TabStop = true;
            this.linkLabelLicenseAgreement.UseCompatibleTextRendering = true;
            this.linkLabelLicenseAgreement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLicenseAgreement_LinkClicked);
            this.linkLabelLicenseAgreement.Click += new System.EventHandler(this.linkLabelLicenseAgreement_Click);
            // 
            // InstallWelcomePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(480, 245);
            this.Name = "InstallWelcomePage";
            resources.ApplyResources(this, "$this");
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelOptions.ResumeLayout(false);
            this.tableLayoutPanelOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructors

        /// <summary>
        /// This instance should not be used because it's empty.
        /// </summary>
        public InstallWelcomePage()
        {
            // This constructor must exist in all page classes because it's
            // used by the page instantiation code.

            InitializeComponent();
        }

        #endregion

        #region Methods (virtual)
        /// <summary>
        /// Never started here, so the first HasExited read throws InvalidOperationException and the
        /// click handler falls into its catch, which launches the viewer. Later clicks reuse this
        /// field while that viewer is still running.
        /// </summary>
        private System.Diagnostics.Process eulaProcess = new System.Diagnostics.Process();

        /// <summary>
        /// This method is called when the user has clicked the next button.
        /// </summary>
        /// <returns>False if the user hasn't entered valid information.</returns>
        public override bool OnNext()
        {
            if (!Context.LicenseAgreementAccepted)
            {
                return (false);
            }

            // Without advanced options the type page is skipped, so the type is forced here
            // instead of being read from that page.
            if (!checkBoxInstallOptions.Checked)
            {
                // Use legacy installation mode.
                Context.InstallTypeSelection = InstallTypeSelection.BarTender;
            }

            return true;
        }

        /// <summary>
        /// This method is called when the page is shown.
        /// </summary>
        public override void OnShow()
        {
            Wizard.ShowLogo = true; // use small logo above title

            //Change the description
            labelDescription.Text = Seagull.InstallWizard.Properties.Resources.ExistingVersionWelcome;
            labelDescription.Visible = true;

            // An empty account name falls back to the local system account. The name is always
            // stored in lower case.
            Context.AccountUserName = !string.IsNullOrEmpty(InstallWizard.GetServiceAccountName().ToLower())
                ? InstallWizard.GetServiceAccountName().ToLower()
                : "nt authority\\system";

            //When previous install, if the uninstaller has been run, 
            //there will be a making/breaking on build versions between current & previous.  First determine result.
            switch (Context.PreviousInstall)
            {
                 case PreviousInstallType.None:
                    //adjust page warning visibility
                    labelNoteWarning.Visible = false;
                    labelNoteWarningText.Visible = false;

                    break;

                case PreviousInstallType.NewerVersion:
                    //adjust page warning visibility
                    labelNoteWarning.Visible = true;
                    labelNoteWarningText.Visible = true;

                    //force warning msg to be displayed in text/label
                    labelNoteWarning.Text = Seagull.InstallWizard.Properties.Resources.ExistingVersionInstallWarningDowngrade;

                    //force message in label
                    labelNoteWarningText.Text = Seagull.InstallWizard.Properties.Resources.ExistingVersionInstallDowngradeMessage;
                    
                    break;


                // An older existing version gets the upgrade warning. None and SameVersion hide
                // both warning labels.
                case PreviousInstallType.OlderVersion:
                    //adjust page warning visibility
                    labelNoteWarning.Visible = true;
                    labelNoteWarningText.Visible = true;

                    //Set the Note warning msg
                    labelNoteWarning.Text = Seagull.InstallWizard.Properties.Resources.ExistingVersionInstallWarningUpgrade;

                    //Set the Note warning text
                    labelNoteWarningText.Text = Seagull.InstallWizard.Properties.Resources.ExistingVersionInstallUpgradeMessage;
                    break;


                case PreviousInstallType.SameVersion:
                    //adjust page warning visibility
                    labelNoteWarning.Visible = false;
                    labelNoteWarningText.Visible = false;

                    break;
            }


            // Substitute any remaining tokens here, because some of the other
            // pages rely on them.
            Wizard.SubstituteText(labelTitle);
            Wizard.SubstituteText(labelDescription);
            // The warning texts are set in the switch above, so they have to be substituted after
            // it.
            Wizard.SubstituteText(labelNoteWarningText);
            Wizard.SubstituteText(labelNoteWarning);

            // Link label link area finder:

            string llText = this.linkLabelLicenseAgreement.Text;
            string llTitle = Seagull.InstallWizard.Properties.Resources.LicenseAgreementPageTitle;
            string marker = "%LicenseAgreement%";

            // Hole ein Hyperlinkformular aus der Sprachdatei;
            if (llText.Count(ch => ch == '%') == 2)
            {
                int pos1 = -1;
                int pos2 = -1;

                try
                {
                    pos1 = llText.IndexOf('%', 0);
                    pos2 = llText.IndexOf('%', pos1 + 1);
                }
                catch { }
                // pos2 can only be found after pos1, so together these mean both signs exist.
                if (pos1 >= 0 && pos2 >= 1)
                {
                    marker = llText.Substring(pos1, (pos2 - pos1 + 1));
                }
            }

            // Ersetze Platzhalter durch den aktuellen Übersetzungstext.
            linkLabelLicenseAgreement.Text = llText.Replace(marker, llTitle);

            // Wenn die Markierung noch vorhanden ist, dann versuche den
            // gemerkten Fundindex für den LinkArea() Wert zu nehmen.
            if (llText.IndexOf(marker) >= 0)
            {
                linkLabelLicenseAgreement.LinkArea = new LinkArea(llText.IndexOf(marker), (llTitle.Length));
            }

            // Preset the "Do you accept..? [X]" checkbox:

            this.checkBoxEULA.Checked = Context.LicenseAgreementAccepted;
            // Setting Checked to its current value raises no CheckedChanged event, so both
            // handlers are called directly. The EULA handler runs first because it enables or
            // disables the options check box that the second one reads.
            this.checkBoxEULA_CheckedChanged(null, null);
            this.checkBoxInstallOptions_CheckedChanged(null, null);

            // Hide the status window area if we want to "jump" to this position:
            InstallWizard.ShowWindow(Context.WaitDialogProcessName, 0);
        }
        
        private void linkLabelLicenseAgreement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Help files are looked up under the current working directory, not the executable's
            // folder.
            string currDir = System.IO.Directory.GetCurrentDirectory();

            //Attempt to find the correct Help File
            string fileName = Path.Combine(currDir, "Help\\EULA.chm");

            switch (Context.InstallLanguage)
            {
                case "2052": //zh-CHS
                    if (File.Exists(Path.Combine(currDir, "Help\\EULA.zh-CHS.chm")))
                    {
                        fileName = Path.Combine(currDir, "Help\\EULA.zh-CHS.chm");
                    }
                    break;

                case "1028": //zh-CHT
                    if (File.Exists(Path.Combine(currDir, "Help\\EULA.zh-CHT.chm")))
                    {
                        fileName = Path.Combine(currDir, "Help\\EULA.zh-CHT.chm");
                    }
                    break;

                case "1031": //de
                    if (File.Exists(Path.Combine(currDir, "Help\\EULA.de.chm")))
                    {
                        fileName = Path.Combine(currDir, "Help\\EULA.de.chm");
                    }
                    break;

                case "3082": //es
                    if (File.Exists(Path.Combine(currDir, "Help\\EULA.es.chm")))
                    {
                        fileName = Path.Combine(currDir, "Help\\EULA.es.chm");
                    }
                    break;

                case "1036": //fr
                    if (File.Exists(Path.Combine(currDir, "Help\\EULA.fr.chm")))
                    {
                        fileName = Path.Combine(currDir, "Help\\EULA.fr.chm");
                    }
                    break;

                case "1041": //ja
                    if (File.Exists(Path.Combine(currDir, "Help\\EULA.ja.chm")))
                    {
                        fileName = Path.Combine(currDir, "Help\\EULA.ja.chm");
                    }
                    break;

                // Unlisted languages use the English file. Listed languages also keep it when
                // their translated file is missing.
                default:
                    fileName = Path.Combine(currDir, "Help\\EULA.chm");
                    break;
            }

            try
            {
                // Throwing on purpose sends a closed viewer down the same catch path as a
                // never-started one, so a fresh viewer is started.
                if (eulaProcess.HasExited)
                {
                    throw new System.Exception();
                }

                // MainWindowHandle is zero until the viewer has a main window; only then is it
                // restored and brought to the front.
                if ((int)eulaProcess.MainWindowHandle > 0)
                {
                    InstallWizard.ShowWindow(eulaProcess.MainWindowHandle, 1);
                    InstallWizard.SetForegroundWindow(eulaProcess.MainWindowHandle);
                }
            }
            catch
            {
                try
                {
                    eulaProcess = new Process();

                    eulaProcess.StartInfo.UseShellExecute = false;

                    eulaProcess.StartInfo.RedirectStandardOutput = false;
                    eulaProcess.StartInfo.RedirectStandardError = false;
                    eulaProcess.StartInfo.CreateNoWindow = true;

                    eulaProcess.StartInfo.WorkingDirectory = currDir;

                    eulaProcess.StartInfo.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "hh.exe");

                    eulaProcess.StartInfo.Arguments = fileName;

                    eulaProcess.Start();

                    // Blocks until the viewer is ready for input. Any failure to start is
                    // swallowed, so the link then does nothing.
                    eulaProcess.WaitForInputIdle();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// A LinkLabel shows a hand cursor over its link, so the default cursor means the click
        /// landed on the plain text. Mono sets the hand as the label's own cursor and leaves
        /// Cursor.Current as it is, so both are read.
        /// </summary>
        private void linkLabelLicenseAgreement_Click(object sender, EventArgs e)
        {
            // Check whether the mouse cursor is over a hyperlink or not.
            // If it is over a hyperlink, we want to ignore this event and
            // use the LinkLabelLinkClickedEventHandler instead.

            if (System.Windows.Forms.Cursor.Current == System.Windows.Forms.Cursors.Default && linkLabelLicenseAgreement.Cursor != System.Windows.Forms.Cursors.Hand)
            {
                checkBoxEULA.Checked = !checkBoxEULA.Checked;
                // The EULA handler does not touch the Next/Install text, so it is refreshed here.
                this.checkBoxInstallOptions_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Accepting the agreement is the only thing that enables Next and the advanced options.
        /// Unchecking disables the options but leaves their checked state as it is.
        /// </summary>
        private void checkBoxEULA_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxEULA.Checked)
            {
                Wizard.NextEnabled = true;
                Context.LicenseAgreementAccepted = true;

                this.checkBoxInstallOptions.Enabled = true;
                this.labelInstallOptions.Enabled = true;
            }
            else
            {
                Wizard.NextEnabled = false;
                Context.LicenseAgreementAccepted = false;

                this.checkBoxInstallOptions.Enabled = false;
                this.labelInstallOptions.Enabled = false;
            }
        }

        private void labelInstallOptions_Click(object sender, EventArgs e)
        {
            if (this.checkBoxInstallOptions.Enabled)
            {
                this.checkBoxInstallOptions.Checked = !this.checkBoxInstallOptions.Checked;
            }
            // Runs even when the check box is disabled, so the button text always matches the
            // current state.
            this.checkBoxInstallOptions_CheckedChanged(null, null);
        }

        /// <summary>
        /// Advanced options lead to the next page, so the button reads Next. Otherwise this page is
        /// the last one, so it reads Install.
        /// </summary>
        private void checkBoxInstallOptions_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxInstallOptions.Checked)
            {
                Wizard.NextButtonToNext();
                Context.AdvancedInstallation = true;
            }
            else
            {
                Wizard.NextButtonToInstall();
                Context.AdvancedInstallation = false;
            }
        }

        /// <summary>
        /// Only wired to check boxes, so the cast is expected to succeed. The focus rectangle
        /// covers the whole clip area.
        /// </summary>
        private void checkBox_Paint(object sender, PaintEventArgs e)
        {
            CheckBox cb = sender as CheckBox;

            if (cb.Focused)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, e.ClipRectangle, cb.ForeColor, cb.BackColor);
            }
        }

        #endregion

        #region Methods (non-virtual)

        /// <summary>
        /// The link label's mnemonic toggles the EULA check box and the options label's mnemonic
        /// toggles the options check box. Disabled boxes are left to the base handling. Returning
        /// true consumes the key.
        /// </summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            if (this.checkBoxEULA.Enabled &&
                IsMnemonic(charCode, this.linkLabelLicenseAgreement.Text))
            {
                this.checkBoxEULA.Checked = !this.checkBoxEULA.Checked;
                return true;
            }
            if (this.checkBoxInstallOptions.Enabled &&
                IsMnemonic(charCode, this.labelInstallOptions.Text))
            {
                this.checkBoxInstallOptions.Checked = !this.checkBoxInstallOptions.Checked;
                return true;
            }

            return false;
        }        

        #endregion
    }

    /// <summary>
    /// Picks the product variant, install folder and SQL Server option, and keeps the user's
    /// choices when the user goes back.
    /// </summary>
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
            // This page may have switched the button to Install, so it is set back to Next before
            // returning to the previous page.
            Wizard.NextButtonToNext();

            return true;
        }

        /// <summary>
        /// This method is called when the page is shown.
        /// </summary>
        public override void OnShow()
        {
            Wizard.PageTitle = Seagull.InstallWizard.Properties.Resources.InstallTypePageTitle;

            // userNext is static, is set by the first successful OnNext and is never cleared here.
            // After that, this page keeps the user's edits instead of reloading them from Context,
            // even in a new instance.
            if (!userNext)
            {
                textBoxPath.Text = Context.InstallPath;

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

                // When modifying an install the folder is fixed, but the stored path is still
                // shown.
                if (Context.ModifyInstall)
                {
                    textBoxPath.Enabled = false;
                    buttonBrowse.Enabled = false;
                }

                this.checkBoxAddSQLServer.Checked = Context.AddSQLServer;
                // With SQL Server already installed, the box is locked at whatever
                // Context.AddSQLServer held.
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
            // Empty is the only path value rejected here.
            if (string.IsNullOrEmpty(textBoxPath.Text))
            {
                return (false);
            }

            Context.InstallPath = textBoxPath.Text;
            Context.AddSQLServer = checkBoxAddSQLServer.Checked;

            // The radio buttons are exclusive, so at most one assignment applies. If none is
            // checked, the previous selection is kept.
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
            // Receives the text box itself, not just its text, along with the current install
            // path.
            using (CustomInstallFolderSelect customInstallFolderSelect = new CustomInstallFolderSelect(textBoxPath, Context.InstallPath))
            {
                customInstallFolderSelect.ShowDialog(this);
            }
        }

        /// <summary>
        /// Only Print Portal goes on to further pages. BarTender and the licensing service install
        /// straight from this page.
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
