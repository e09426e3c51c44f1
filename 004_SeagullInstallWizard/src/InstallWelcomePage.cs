/*
 * Runs the welcome page of the install wizard. On this page the user accepts the license agreement
 * and chooses between the default install and advanced options. OnShow fills the labels from
 * resources and shows an upgrade or downgrade warning based on the previous install. It then
 * places the license link inside the label text and presets the checkbox from the shared Context.
 * The two CheckedChanged handlers keep Context, the Next button's enabled state and its
 * Next/Install mode in step with the checkboxes. The label click, link text click and mnemonic
 * paths all lead into those handlers. OnNext only lets the user move on once the agreement is
 * accepted.
 */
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
    /// Page shown first by the wizard; it reads and writes the shared Context and Wizard objects
    /// inherited from InstallWizardPage.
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
        /// Help viewer process started from the license link. It starts out unstarted, so the first
        /// HasExited check throws and the catch block launches the viewer.
        /// </summary>
        private System.Diagnostics.Process eulaProcess = new System.Diagnostics.Process();

        /// <summary>
        /// This method is called when the user has clicked the next button.
        /// </summary>
        /// <returns>False if the user hasn't entered valid information.</returns>
        public override bool OnNext()
        {
            // Refuses to advance until the agreement is accepted. checkBoxEULA_CheckedChanged sets
            // this flag.
            if (!Context.LicenseAgreementAccepted)
            {
                return (false);
            }

            // With advanced options unchecked, the install type is forced to a fixed selection.
            // With them checked, the selection is left as it is.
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

            // Lower-cases the service account name and stores it. It falls back to the local
            // system account when the name is empty.
            Context.AccountUserName = !string.IsNullOrEmpty(InstallWizard.GetServiceAccountName().ToLower())
                ? InstallWizard.GetServiceAccountName().ToLower()
                : "nt authority\\system";

            //When previous install, if the uninstaller has been run, 
            //there will be a making/breaking on build versions between current & previous.  First determine result.
            switch (Context.PreviousInstall)
            {
                 // None and SameVersion hide both warning labels. NewerVersion shows the downgrade
                 // texts and OlderVersion shows the upgrade texts. Any other value leaves the
                 // labels as they were.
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
            Wizard.SubstituteText(labelNoteWarningText);
            Wizard.SubstituteText(labelNoteWarning);

            // Link label link area finder:

            string llText = this.linkLabelLicenseAgreement.Text;
            string llTitle = Seagull.InstallWizard.Properties.Resources.LicenseAgreementPageTitle;
            // Default placeholder, used when the translated text does not contain exactly two '%'
            // characters.
            string marker = "%LicenseAgreement%";

            // Hole ein Hyperlinkformular aus der Sprachdatei;
            if (llText.Count(ch => ch == '%') == 2)
            {
                // For text "Read the %LA% now", pos1 is 9 and pos2 is 12, so the marker becomes
                // "%LA%" (Substring(9, 4)).
                int pos1 = -1;
                int pos2 = -1;

                try
                {
                    pos1 = llText.IndexOf('%', 0);
                    pos2 = llText.IndexOf('%', pos1 + 1);
                }
                catch { }
                // Both percent signs must have been found before the marker is replaced by the
                // text between them.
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
                // The index from the untranslated text still applies after Replace, because
                // nothing before the first marker changes. With marker at 9 and a 17-character
                // title, the link covers characters 9 to 25.
                linkLabelLicenseAgreement.LinkArea = new LinkArea(llText.IndexOf(marker), (llTitle.Length));
            }

            // Preset the "Do you accept..? [X]" checkbox:

            this.checkBoxEULA.Checked = Context.LicenseAgreementAccepted;
            // Setting Checked to its current value raises no CheckedChanged event, so both
            // handlers are called directly to sync the Next button and Context.
            this.checkBoxEULA_CheckedChanged(null, null);
            this.checkBoxInstallOptions_CheckedChanged(null, null);

            // Hide the status window area if we want to "jump" to this position:
            InstallWizard.ShowWindow(Context.WaitDialogProcessName, (int)InstallWizard.WindowShow.Hide);
        }
        
        /// <summary>
        /// Opens the license agreement as a compiled help file. If a viewer window is already open,
        /// it is brought forward instead.
        /// </summary>
        private void linkLabelLicenseAgreement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Help files are looked up relative to the process's current directory, not the
            // executable's folder.
            string currDir = System.IO.Directory.GetCurrentDirectory();

            //Attempt to find the correct Help File
            string fileName = Path.Combine(currDir, "Help\\EULA.chm");

            // InstallLanguage holds a Windows language ID as a string. A language-specific file is
            // used only if it exists; otherwise the default EULA.chm chosen above stays.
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

                default:
                    fileName = Path.Combine(currDir, "Help\\EULA.chm");
                    break;
            }

            try
            {
                // An exited or never-started viewer is routed into the catch block so a fresh one
                // is launched.
                if (eulaProcess.HasExited)
                {
                    throw new System.Exception();
                }

                // A non-zero main window handle means the viewer is still showing, so it is
                // restored and focused instead of being started again.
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
                    // Replaces the old process object and launches hh.exe from the Windows folder,
                    // passing the help file path as its argument.
                    eulaProcess = new Process();

                    eulaProcess.StartInfo.UseShellExecute = false;

                    eulaProcess.StartInfo.RedirectStandardOutput = false;
                    eulaProcess.StartInfo.RedirectStandardError = false;
                    eulaProcess.StartInfo.CreateNoWindow = true;

                    eulaProcess.StartInfo.WorkingDirectory = currDir;

                    eulaProcess.StartInfo.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "hh.exe");

                    eulaProcess.StartInfo.Arguments = fileName;

                    eulaProcess.Start();

                    // Waits until the viewer can take input, so its MainWindowHandle is ready for
                    // later clicks. Any launch failure is swallowed and nothing is shown.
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
                // Toggling Checked raises checkBoxEULA_CheckedChanged. The options handler is then
                // called so the Next button mode is refreshed as well.
                checkBoxEULA.Checked = !checkBoxEULA.Checked;
                this.checkBoxInstallOptions_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Acceptance gates the wizard: it sets the Next button, the Context flag and the
        /// availability of the options checkbox and its label together.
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

        /// <summary>
        /// Clicking the options label toggles the checkbox only when it is enabled, i.e. after
        /// acceptance. The Next button mode is refreshed either way.
        /// </summary>
        private void labelInstallOptions_Click(object sender, EventArgs e)
        {
            if (this.checkBoxInstallOptions.Enabled)
            {
                this.checkBoxInstallOptions.Checked = !this.checkBoxInstallOptions.Checked;
            }
            this.checkBoxInstallOptions_CheckedChanged(null, null);
        }

        /// <summary>
        /// Checked means advanced installation, so the button keeps its Next role. Unchecked means
        /// install straight away, so the button becomes Install.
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
        /// Shared by both checkboxes. It draws a focus rectangle over the clip area while the box
        /// has focus.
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
        /// Routes a mnemonic key to the checkboxes. The link label's mnemonic toggles acceptance
        /// and the options label's mnemonic toggles advanced mode. Each acts only while its
        /// checkbox is enabled.
        /// </summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            if (this.checkBoxEULA.Enabled &&
                IsMnemonic(charCode, this.linkLabelLicenseAgreement.Text))
            {
                // Toggling Checked raises CheckedChanged, so Context and the Next button update.
                // Returning true marks the key as handled.
                this.checkBoxEULA.Checked = !this.checkBoxEULA.Checked;
                return true;
            }
            if (this.checkBoxInstallOptions.Enabled &&
                IsMnemonic(charCode, this.labelInstallOptions.Text))
            {
                this.checkBoxInstallOptions.Checked = !this.checkBoxInstallOptions.Checked;
                return true;
            }

            // The key did not match either enabled mnemonic, so it is left for other handling.
            return false;
        }        

        #endregion
    }
    #endregion
}
