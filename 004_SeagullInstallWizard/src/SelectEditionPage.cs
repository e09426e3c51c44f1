/*
 * Wizard page where the user picks a product edition or a trial, and that choice is turned into
 * the shared installation context. OnShow sizes the wrapping labels, preselects a recommended
 * edition from a detected license the first time through, and enables Next once any option is
 * checked. The radio-button and checkbox handlers keep the advanced-options checkbox visibility
 * and Context.CustomInstall in step. OnNext writes Context.Edition, Trial and CustomInstall, then
 * rebuilds Context.Components: a few earlier optional picks survive if the new edition allows
 * them, and it either adds components found on disk (older or newer version detected) or every
 * component the edition includes. The static userNext flag carries across showings so a returning
 * user's choice is not overwritten.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Seagull.InstallWizard.Properties;

namespace Seagull.InstallWizard
{
    ///<summary>
    /// Control containing select edition options.
    ///</summary>
    internal class SelectEditionPage : InstallWizardPage
    {
        /// <summary>
        /// Static, so shared by every instance of the page for the life of the process; OnNext sets
        /// it from whether navigation was allowed, and OnShow reads it to decide whether to reset
        /// texts and preselect a recommended edition.
        /// </summary>
        public static bool userNext = false;

        #region Constructor

        ///<summary>
        /// Creates a new select edition control.
        ///</summary>
        public SelectEditionPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it scales already exist.
            PerformAutoScale();
        }

        #endregion

        #region InstallWizardPage Overrides

        /// <summary>
        /// Performs actions needed when navigating to the next page.
        /// </summary>
        ///<returns>Indicates whether navigation is allowed to continue.</returns>
        public override bool OnNext()
        {
            //set the appropriate edition info
            if (radioButtonBasic.Checked)
            {
                Context.Edition = InstallEdition.Basic;
            }
            else if (radioButtonProfessional.Checked)
            {
                Context.Edition = InstallEdition.Professional;
            }
            else if (radioButtonAutomation.Checked)
            {
                Context.Edition = InstallEdition.Automation;
                // Clearing the checkbox raises its CheckedChanged handler, which sets
                // Context.CustomInstall to false, so a box left checked from an earlier Basic or
                // Professional choice does not carry into an edition that hides it.
                checkBoxAdvancedInstallOptions.Checked = false;
            }
            else
            {
                // Reached whenever Basic, Professional and Automation are all unchecked, including
                // when only the trial button is checked, so a trial still leaves Context.Edition
                // set to EnterpriseAutomation.
                Context.Edition = InstallEdition.EnterpriseAutomation;
                checkBoxAdvancedInstallOptions.Checked = false;
            }

            //remember if all translations and SDK were selected
            var wantAllTranslations = Context.Components.Contains(InstallComponent.AllTranslations);
            // These optional picks are read before the Clear below wipes the list; each is then
            // added back only if the newly chosen edition compares at or above the threshold shown
            // in its test, so changing edition can silently drop an earlier pick.
            var wantsSdk = Context.Components.Contains(InstallComponent.SDK);
            var wantsBpp = Context.Components.Contains(InstallComponent.BPP);
            var wantsLicenseServer = Context.Components.Contains(InstallComponent.LicenseServer);
            //clear install components
            Context.Components.Clear();
            //add all translations back if specified earlier
            if (wantAllTranslations)
                Context.Components.Add(InstallComponent.AllTranslations);
            //add sdk back if earlier specified and Automation or higher is selected
            if (wantsSdk && Context.Edition >= InstallEdition.Automation)
                Context.Components.Add(InstallComponent.SDK);
            //add bpp back if earlier specified and Enterprise Automation is selected
            if (wantsBpp && Context.Edition >= InstallEdition.EnterpriseAutomation)
                Context.Components.Add(InstallComponent.BPP);
            //add license server back if earlier specified and Automation or higher is selected
            if (wantsLicenseServer && Context.Edition >= InstallEdition.Automation)
                Context.Components.Add(InstallComponent.LicenseServer);
            //if installing a version other than version 11 
            if (Context.PreviousInstall == PreviousInstallType.OlderVersion
                || Context.PreviousInstall == PreviousInstallType.NewerVersion)
            {
                //add back all components already installed on the machine supportive of
                //the selected edition
                var installComponentsList = System.Enum.GetNames(typeof(InstallComponent));
                // Context.Edition was assigned above and the probe reads it to decide which
                // higher-tier executables to look for, so the edition must be set before this
                // call.
                var tmpInstallComponentsList = featuresCurrentlyInstalled(installComponentsList);
                // Each enum name is compared with the detected names, so Enum.Parse always
                // receives a valid member name, detected names that are not members are ignored,
                // and the Contains check avoids duplicating picks restored above.
                foreach (string componentName in installComponentsList)
                {
                    for (int i = 0; i < tmpInstallComponentsList.Length; i++)
                    {
                        if (componentName == tmpInstallComponentsList[i])
                        {
                            if (!Context.Components.Contains((InstallComponent)System.Enum.Parse(typeof(InstallComponent), componentName)))
                            {
                                Context.Components.Add((InstallComponent)System.Enum.Parse(typeof(InstallComponent), componentName));
                            }
                        }
                    }
                }

            }
            else
            {
                //install all components supported by the selected edition
                //add BarTender component
                if (!Context.Components.Contains(InstallComponent.BarTender))
                    Context.Components.Add(InstallComponent.BarTender);
                //add Print Station and SampleFormats dependent on edition
                if (Context.Edition >= InstallEdition.Basic)
                {
                    // Fresh installs take this branch: every component the edition includes is
                    // added, and each Contains check prevents duplicates of picks restored
                    // earlier; because every tier test uses >=, an edition passing a later block
                    // also passes the earlier ones and the sets accumulate.
                    if (!Context.Components.Contains(InstallComponent.PrintStation))
                        Context.Components.Add(InstallComponent.PrintStation);

                    if (!Context.Components.Contains(InstallComponent.SampleFormats))
                        Context.Components.Add(InstallComponent.SampleFormats);
                }
                //add batch maker dependent on edition
                if (Context.Edition >= InstallEdition.Professional)
                {
                    if (!Context.Components.Contains(InstallComponent.BatchMaker))
                        Context.Components.Add(InstallComponent.BatchMaker);
                }

                //add other barTender features dependent on edition
                if (Context.Edition >= InstallEdition.Automation)
                {
                    if (!Context.Components.Contains(InstallComponent.IntegrationBuilder))
                        Context.Components.Add(InstallComponent.IntegrationBuilder);

                    if (!Context.Components.Contains(InstallComponent.AdministrationConsole))
                        Context.Components.Add(InstallComponent.AdministrationConsole);

                    if (!Context.Components.Contains(InstallComponent.HistoryExplorer))
                        Context.Components.Add(InstallComponent.HistoryExplorer);

                    if (!Context.Components.Contains(InstallComponent.ReprintConsole))
                        Context.Components.Add(InstallComponent.ReprintConsole);

                    if (!Context.Components.Contains(InstallComponent.PrinterMaestro))
                        Context.Components.Add(InstallComponent.PrinterMaestro);

                    if (!Context.Components.Contains(InstallComponent.SystemDatabase))
                        Context.Components.Add(InstallComponent.SystemDatabase);
                }

                //add Librarian component dependent on edition
                if (Context.Edition >= InstallEdition.EnterpriseAutomation)
                {
                    if (!Context.Components.Contains(InstallComponent.Librarian))
                        Context.Components.Add(InstallComponent.Librarian);
                }
            }
            // For fresh installs the basic install option(s) are selected.
            if (!checkBoxAdvancedInstallOptions.Checked)
            {
                // Only the off state is forced here; when the box is checked, CustomInstall keeps
                // the true value its CheckedChanged handler already set.
                Context.CustomInstall = false;
            }

            if (radioButtonTrial.Checked)
            {
                // Trial is recorded separately from the edition, so the edition assigned above
                // still applies when the trial button is the one checked.
                Context.Trial = true;
            }
            else
            {
                Context.Trial = false;
            }
            //Only allow navigation if one of the radio buttons is selected.
            //The only reason for this would be is that NextEnabled can't be set everytime a new control is selected
            //as it breaks the Trial License install paths
            if (radioButtonBasic.Checked || radioButtonProfessional.Checked || radioButtonAutomation.Checked ||
                radioButtonEnterpriseAutomation.Checked || radioButtonTrial.Checked)
            {
                // Returning false keeps the wizard on this page, but the Context changes made
                // above stay in place either way; userNext records the outcome for the next
                // OnShow.
                userNext = true;
                return true;
            }
            userNext = false;
            return false;
        }
        /// <summary>
        /// Finds the last execution directory recorded in the registry and probes it for known
        /// executables and folders, returning the matching InstallComponent names as strings.
        /// Higher-tier names are reported only when Context.Edition includes them. The result is an
        /// empty array when no recorded directory exists on disk, since every probe below first
        /// tests for an empty location.
        /// </summary>
        private string [] featuresCurrentlyInstalled(string[] arrFeatures)
        {
            //check which features are currently installed
            List<string> tmpComponentList = new List<string>();
            // Stays empty unless a registry value names a directory that currently exists.
            string tmpInstallLocation = "";
            // Used only for the SampleFormats probe, which looks in the user's Documents folder
            // rather than the install directory.
            string documentsFolderLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

            RegistryKey registryKey = null;
            RegistryKey registryKey32BitOnly = null;
            try{
                // On a 64-bit OS both the native path and the WOW6432Node path are opened; on a
                // 32-bit OS only the native path is read.
                if (Context.Is64BitOS)
                {
                    registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Seagull Scientific\BarTender");
                    registryKey32BitOnly =
                        (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\WOW6432Node\Seagull Scientific\BarTender"));
                }
                else
                {
                    registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Seagull Scientific\BarTender");
                }

                // Either view's key can be absent, e.g. a 32-bit install on a 64-bit system has
                // only the 32-bit view's key.
                if (registryKey != null && registryKey.GetValue("Last Execution Directory") != null
                    && Directory.Exists(registryKey.GetValue("Last Execution Directory").ToString()))
                {
                    tmpInstallLocation = registryKey.GetValue("Last Execution Directory").ToString();
                }
                // Checked after the native key, so when both views name an existing directory, the
                // WOW6432Node value overwrites the native one.
                if (registryKey32BitOnly != null && registryKey32BitOnly.GetValue("Last Execution Directory") != null
                    && Directory.Exists(registryKey32BitOnly.GetValue("Last Execution Directory").ToString()))
                {
                    tmpInstallLocation = registryKey32BitOnly.GetValue("Last Execution Directory").ToString();
                }
            }
            catch(System.Exception e)
            {
                // Registry failures are only written to the console; detection then continues with
                // whatever location was set before the failure, possibly none.
                System.Console.WriteLine(e.Message);
            }
            finally
            {
                // Runs whether or not the lookup threw, so every key that was opened is closed.
                if (registryKey != null)
                    registryKey.Close();
                if (registryKey32BitOnly != null)
                    registryKey32BitOnly.Close();
            }
            if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\bartend.exe"))
            {
                tmpComponentList.Add("BarTender");
            }
            if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\PrintStation.exe"))
            {
                tmpComponentList.Add("PrintStation");
            }
            if (Context.Edition >= InstallEdition.Professional)
            {
                if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\BatchMaker.exe"))
                {
                    tmpComponentList.Add("BatchMaker");
                }

            }
            if (Context.Edition >= InstallEdition.Automation)
            {
                if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\sls.exe"))
                {
                    tmpComponentList.Add("LicenseServer");
                }
                // Either of two executable names counts as the same component.
                if (tmpInstallLocation != ""
                    && (System.IO.File.Exists(tmpInstallLocation + @"\Cmdr.exe")
                    || System.IO.File.Exists(tmpInstallLocation + @"\IntegrationBuilder.exe")))
                {
                    tmpComponentList.Add("IntegrationBuilder");
                }
                if (tmpInstallLocation != ""
                    && (System.IO.File.Exists(tmpInstallLocation + @"\SecurityCenter.exe")
                    || System.IO.File.Exists(tmpInstallLocation + @"\AdminConsole.exe")))
                {
                    tmpComponentList.Add("AdministrationConsole");
                }
                if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\Maestro.exe"))
                {
                    tmpComponentList.Add("PrinterMaestro");
                }
                if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\HistoryExplorer.exe"))
                {
                    tmpComponentList.Add("HistoryExplorer");
                }
                if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\ReprintConsole.exe"))
                {
                    tmpComponentList.Add("ReprintConsole");
                }
                if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\BTSystem.Service.exe"))
                {
                    tmpComponentList.Add("SystemDatabase");
                }
                if (tmpInstallLocation != "" && System.IO.Directory.Exists(tmpInstallLocation + @"\SDK"))
                {
                    tmpComponentList.Add("SDK");
                }
                // Uses == rather than >=, so the Librarian and BPP probes run only for
                // EnterpriseAutomation.
                if (Context.Edition == InstallEdition.EnterpriseAutomation)
                {
                    if (tmpInstallLocation != "" && System.IO.File.Exists(tmpInstallLocation + @"\Librarian.exe"))
                    {
                        tmpComponentList.Add("Librarian");
                    }
                    if (tmpInstallLocation != "" && System.IO.Directory.Exists(tmpInstallLocation + @"\BarTender Web Print Station"))
                    {
                        tmpComponentList.Add("BPP");
                    }
                }
            }
            // Translations count as installed only when both the cs and da subfolders exist.
            if (tmpInstallLocation != "" && System.IO.Directory.Exists(tmpInstallLocation + @"\cs") && System.IO.Directory.Exists(tmpInstallLocation + @"\da"))
            {
                tmpComponentList.Add("AllTranslations");
            }
            // SampleFormats is reported when the Documents\BarTender\BarTender Documents folder
            // holds at least one file in any subfolder, and only if an install location was also
            // found.
            if (tmpInstallLocation != ""
                && System.IO.Directory.Exists(documentsFolderLocation + @"\BarTender\BarTender Documents")
                && System.IO.Directory.GetFiles(documentsFolderLocation + @"\BarTender\BarTender Documents", "*", System.IO.SearchOption.AllDirectories).Length > 0)
            {
                tmpComponentList.Add("SampleFormats");
            }
            return tmpComponentList.ToArray();
        }

        ///<summary>
        /// Performs setup tasks when this page is displayed.
        ///</summary>
        public override void OnShow()
        {
            // A MaximumSize height of 0 leaves height unlimited, so each label wraps within the
            // table width left after its bold caption beside it.
            labelPaidLicense.MaximumSize = new Size(tableLayoutPanelMain.Width - labelPaidLicensesBold.Width, 0);
            labelTrialInstalls.MaximumSize = new Size(tableLayoutPanelMain.Width - labelTrialInstallsBold.Width, 0);
            //trial radio button width takes its location and padding into account.
            radioButtonTrial.MaximumSize = new Size(tableLayoutPanelMain.Width - (radioButtonTrial.Location.X + radioButtonTrial.Padding.Left), 0);
            linkLabelNeedHelpLink.MaximumSize = new Size(tableLayoutPanelMain.Width - labelNeedHelpBold.Width, 0);

            //For languages other than English, enlarge the trial radio button so its text fits at the current DPI.
            using (Graphics graphics = radioButtonTrial.CreateGraphics())
            {
                // The third MeasureString argument is the layout width, so the returned height
                // counts wrapped lines; any failure in measuring or resizing is swallowed, and the
                // page shows without the adjustment.
                try
                {
                    //Adjust the Radio button to take into account the Radio Buttons location and padding when using the MeasureString method.
                    var stringSizes = graphics.MeasureString(radioButtonTrial.Text, radioButtonTrial.Font, radioButtonTrial.Width - (radioButtonTrial.Location.X + radioButtonTrial.Padding.Left));

                    // 1033 is the Windows locale ID for US English, so only other install
                    // languages get the extra height.
                    if (!string.IsNullOrEmpty(Context.InstallLanguage) && Context.InstallLanguage != "1033")
                    {
                        if (graphics.DpiY == 96)
                        {
                            // At 96 DPI the measured height is padded by a quarter and the top
                            // margin is removed; for example, a measured height of 32 gives a
                            // minimum of 40.
                            radioButtonTrial.MinimumSize = new Size(0, System.Convert.ToInt32(stringSizes.Height * 1.25));
                            radioButtonTrial.Margin = new Padding(radioButtonTrial.Margin.Left, 0, radioButtonTrial.Margin.Right, radioButtonTrial.Margin.Bottom);
                        }
                        else
                        {
                            // At other DPIs the height is scaled by DpiY/96; for example, a
                            // measured 40 at 120 DPI gives a minimum of 50.
                            radioButtonTrial.MinimumSize = new Size(0, System.Convert.ToInt32(stringSizes.Height * graphics.DpiY / 96));
                        }
                    }
                }
                catch
                {
                }
            }                

            Wizard.PageTitle = Resources.SelectEditionPageTitle;
            // Skipped once OnNext has succeeded, so returning to the page keeps the user's
            // selection; the texts are reset from resources first, so the recommended suffix is
            // appended at most once each time this block runs.
            if (!userNext)
            {
                radioButtonBasic.Text = Resources.EditionBasic;
                radioButtonProfessional.Text = Resources.EditionProfessional;
                radioButtonAutomation.Text = Resources.EditionAutomation;
                radioButtonEnterpriseAutomation.Text = Resources.EditionEnterpriseAutomation;

                //set the default/recommended edition selection
                if (Context.DetectedPKCEdition != DetectedPKCEdition.None)
                {
                    // A detected PKC edition takes priority over a detected SLS; each case checks
                    // its radio button, appends the recommended suffix and updates the checkbox
                    // visibility, and a value with no case leaves nothing preselected.
                    switch (Context.DetectedPKCEdition)
                    {
                        case DetectedPKCEdition.Basic:
                            radioButtonBasic.Checked = true;
                            radioButtonBasic.Text += string.Format(" {0}",
                                                                   Resources.SelectEditionRecommended);
                            toggleAdvancedInstallandGSM(radioButtonBasic);
                            break;
                        case DetectedPKCEdition.Professional:
                            radioButtonProfessional.Checked = true;
                            radioButtonProfessional.Text += string.Format(" {0}",
                                                                          Resources.SelectEditionRecommended);
                            toggleAdvancedInstallandGSM(radioButtonProfessional);
                            break;
                        case DetectedPKCEdition.Automation:
                            radioButtonAutomation.Checked = true;
                            radioButtonAutomation.Text += string.Format(" {0}",
                                                                        Resources.SelectEditionRecommended);
                            toggleAdvancedInstallandGSM(radioButtonAutomation);
                            break;
                        case DetectedPKCEdition.EnterpriseAutomation:
                            radioButtonEnterpriseAutomation.Checked = true;
                            radioButtonEnterpriseAutomation.Text += string.Format(" {0}",
                                                                                  Resources.SelectEditionRecommended);
                            toggleAdvancedInstallandGSM(radioButtonEnterpriseAutomation);
                            break;
                    }
                }
                else if (Context.DetectedSLS != DetectedSLS.None)
                {
                    // SLS detection maps only to the two Automation editions; any other value
                    // leaves nothing preselected.
                    switch (Context.DetectedSLS)
                    {
                        case DetectedSLS.Automation:
                            radioButtonAutomation.Checked = true;
                            radioButtonAutomation.Text += string.Format(" {0}",
                                                                        Resources.SelectEditionRecommended);
                            toggleAdvancedInstallandGSM(radioButtonAutomation);
                            break;
                        case DetectedSLS.EnterpriseAutomation:
                            radioButtonEnterpriseAutomation.Checked = true;
                            radioButtonEnterpriseAutomation.Text += string.Format(" {0}",
                                                                                  Resources.SelectEditionRecommended);
                            toggleAdvancedInstallandGSM(radioButtonEnterpriseAutomation);
                            break;
                    }
                }
            }
            //Make certain radio button options are selected before allowing navigation.
            if (radioButtonBasic.Checked || radioButtonProfessional.Checked || radioButtonAutomation.Checked ||
                radioButtonEnterpriseAutomation.Checked || radioButtonTrial.Checked)
                Wizard.NextEnabled = true;
            else
                Wizard.NextEnabled = false;
        }

        /// <summary>
        /// Matches on the control's Name string, so renaming a radio button in the designer stops
        /// its case from matching. Basic and Professional show the advanced-options checkbox and
        /// the other three hide it. Next is enabled for any button passed in, including one being
        /// unchecked, because the handlers call this on every CheckedChanged.
        /// </summary>
        private void toggleAdvancedInstallandGSM(RadioButton control)
        {
            switch (control.Name)
            {
                case "radioButtonBasic":
                    checkBoxAdvancedInstallOptions.Visible = true;
                    break;
                case "radioButtonProfessional":
                    checkBoxAdvancedInstallOptions.Visible = true;
                    break;
                case "radioButtonAutomation":
                    checkBoxAdvancedInstallOptions.Visible = false;
                    break;
                case "radioButtonEnterpriseAutomation":
                    checkBoxAdvancedInstallOptions.Visible = false;
                    break;
                case "radioButtonTrial":
                    checkBoxAdvancedInstallOptions.Visible = false;
                    break;
            }
            Wizard.NextEnabled = true;
        }

        #endregion

        #region Event Handlers

        private void radioButtonBasic_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, and this handler does not test
            // the new state.
            toggleAdvancedInstallandGSM((RadioButton)sender);
        }

        private void radioButtonProfessional_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleAdvancedInstallandGSM((RadioButton)sender);
        }

        private void radioButtonAutomation_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleAdvancedInstallandGSM((RadioButton)sender);
        }

        private void radioButtonEnterpriseAutomation_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleAdvancedInstallandGSM((RadioButton)sender);
        }

        private void radioButtonTrial_CheckedChanged(object sender, System.EventArgs e)
        {
            toggleAdvancedInstallandGSM((RadioButton)sender);
        }

        private void checkBoxAdvancedInstallOptions_CheckedChanged(object sender, System.EventArgs e)
        {
            // Keeps Context.CustomInstall equal to the checkbox; the assignments OnNext makes to
            // Checked also come through here.
            if (checkBoxAdvancedInstallOptions.Checked)
            {
                Context.CustomInstall = true;
            }
            else
            {
                Context.CustomInstall = false;
            }
        }

        private void linkLabelNeedHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
                try
                {
                    // Hands GsmLocation to the shell, which opens it with whatever program is
                    // associated with it.
                    Process.Start(Context.GsmLocation);
                }
                catch(System.ComponentModel.Win32Exception winEx)
                {
                    // Error 1155 means no application is associated with the file type. Any other
                    // failure shows its own message.
                    if(winEx.NativeErrorCode == 1155)
                    {
                        MessageBox.Show(Resources.NoPDFInstalled);
                    }
                    else
                    {
                        MessageBox.Show(winEx.Message);
                    }
                }
                catch(System.Exception ex)
                {
                    // Any other exception is shown as a message instead of escaping the click
                    // handler.
                    MessageBox.Show(ex.Message);
                }
            
        }

        #endregion

        #region Methods

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose call; the base class
            // then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectEditionPage));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelGSM = new System.Windows.Forms.TableLayoutPanel();
            this.labelNeedHelpBold = new System.Windows.Forms.Label();
            this.linkLabelNeedHelpLink = new InstallLinkLabel();
            this.checkBoxAdvancedInstallOptions = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelTrial = new System.Windows.Forms.TableLayoutPanel();
            this.labelTrialInstallsBold = new System.Windows.Forms.Label();
            this.labelTrialInstalls = new System.Windows.Forms.Label();
            this.tableLayoutPanelPaidLicenses = new System.Windows.Forms.TableLayoutPanel();
            this.labelPaidLicensesBold = new System.Windows.Forms.Label();
            this.labelPaidLicense = new System.Windows.Forms.Label();
            this.radioButtonEnterpriseAutomation = new System.Windows.Forms.RadioButton();
            this.radioButtonAutomation = new System.Windows.Forms.RadioButton();
            this.radioButtonProfessional = new System.Windows.Forms.RadioButton();
            this.labelEdition = new System.Windows.Forms.Label();
            this.radioButtonBasic = new System.Windows.Forms.RadioButton();
            this.radioButtonTrial = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelGSM.SuspendLayout();
            this.tableLayoutPanelTrial.SuspendLayout();
            this.tableLayoutPanelPaidLicenses.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelGSM, 0, 8);
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxAdvancedInstallOptions, 0, 9);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelTrial, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelPaidLicenses, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.radioButtonEnterpriseAutomation, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.radioButtonAutomation, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.radioButtonProfessional, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelEdition, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.radioButtonBasic, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.radioButtonTrial, 0, 7);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // tableLayoutPanelGSM
            // 
            resources.ApplyResources(this.tableLayoutPanelGSM, "tableLayoutPanelGSM");
            this.tableLayoutPanelGSM.Controls.Add(this.labelNeedHelpBold, 0, 0);
            this.tableLayoutPanelGSM.Controls.Add(this.linkLabelNeedHelpLink, 1, 0);
            this.tableLayoutPanelGSM.Name = "tableLayoutPanelGSM";
            // 
            // labelNeedHelpBold
            // 
            resources.ApplyResources(this.labelNeedHelpBold, "labelNeedHelpBold");
            this.labelNeedHelpBold.Name = "labelNeedHelpBold";
            // 
            // linkLabelNeedHelpLink
            // 
            this.linkLabelNeedHelpLink.ActiveLinkColor = System.Drawing.Color.FromArgb(249, 161, 27);
            resources.ApplyResources(this.linkLabelNeedHelpLink, "linkLabelNeedHelpLink");
            this.linkLabelNeedHelpLink.LinkColor = System.Drawing.Color.FromArgb(0, 145, 186);
            this.linkLabelNeedHelpLink.Name = "linkLabelNeedHelpLink";
            this.linkLabelNeedHelpLink.TabStop = true;
            this.linkLabelNeedHelpLink.UseCompatibleTextRendering = true;
            this.linkLabelNeedHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNeedHelpLink_LinkClicked);
            // 
            // checkBoxAdvancedInstallOptions
            // 
            resources.ApplyResources(this.checkBoxAdvancedInstallOptions, "checkBoxAdvancedInstallOptions");
            this.checkBoxAdvancedInstallOptions.Name = "checkBoxAdvancedInstallOptions";
            this.checkBoxAdvancedInstallOptions.UseVisualStyleBackColor = true;
            this.checkBoxAdvancedInstallOptions.CheckedChanged += new System.EventHandler(this.checkBoxAdvancedInstallOptions_CheckedChanged);
            // 
            // tableLayoutPanelTrial
            // 
            resources.ApplyResources(this.tableLayoutPanelTrial, "tableLayoutPanelTrial");
            this.tableLayoutPanelTrial.Controls.Add(this.labelTrialInstallsBold, 0, 0);
            this.tableLayoutPanelTrial.Controls.Add(this.labelTrialInstalls, 1, 0);
            this.tableLayoutPanelTrial.Name = "tableLayoutPanelTrial";
            // 
            // labelTrialInstallsBold
            // 
            resources.ApplyResources(this.labelTrialInstallsBold, "labelTrialInstallsBold");
            this.labelTrialInstallsBold.Name = "labelTrialInstallsBold";
            // 
            // labelTrialInstalls
            // 
            resources.ApplyResources(this.labelTrialInstalls, "labelTrialInstalls");
            this.labelTrialInstalls.Name = "labelTrialInstalls";
            // 
            // tableLayoutPanelPaidLicenses
            // 
            resources.ApplyResources(this.tableLayoutPanelPaidLicenses, "tableLayoutPanelPaidLicenses");
            this.tableLayoutPanelPaidLicenses.Controls.Add(this.labelPaidLicensesBold, 0, 0);
            this.tableLayoutPanelPaidLicenses.Controls.Add(this.labelPaidLicense, 1, 0);
            this.tableLayoutPanelPaidLicenses.Name = "tableLayoutPanelPaidLicenses";
            // 
            // labelPaidLicensesBold
            // 
            resources.ApplyResources(this.labelPaidLicensesBold, "labelPaidLicensesBold");
            this.labelPaidLicensesBold.Name = "labelPaidLicensesBold";
            // 
            // labelPaidLicense
            // 
            resources.ApplyResources(this.labelPaidLicense, "labelPaidLicense");
            this.labelPaidLicense.Name = "labelPaidLicense";
            // 
            // radioButtonEnterpriseAutomation
            // 
            resources.ApplyResources(this.radioButtonEnterpriseAutomation, "radioButtonEnterpriseAutomation");
            this.radioButtonEnterpriseAutomation.Name = "radioButtonEnterpriseAutomation";
            this.radioButtonEnterpriseAutomation.UseVisualStyleBackColor = true;
            this.radioButtonEnterpriseAutomation.CheckedChanged += new System.EventHandler(this.radioButtonEnterpriseAutomation_CheckedChanged);
            // 
            // radioButtonAutomation
            // 
            resources.ApplyResources(this.radioButtonAutomation, "radioButtonAutomation");
            this.radioButtonAutomation.Name = "radioButtonAutomation";
            this.radioButtonAutomation.UseVisualStyleBackColor = true;
            this.radioButtonAutomation.CheckedChanged += new System.EventHandler(this.radioButtonAutomation_CheckedChanged);
            // 
            // radioButtonProfessional
            // 
            resources.ApplyResources(this.radioButtonProfessional, "radioButtonProfessional");
            this.radioButtonProfessional.Name = "radioButtonProfessional";
            this.radioButtonProfessional.UseVisualStyleBackColor = true;
            this.radioButtonProfessional.CheckedChanged += new System.EventHandler(this.radioButtonProfessional_CheckedChanged);
            // 
            // labelEdition
            // 
            resources.ApplyResources(this.labelEdition, "labelEdition");
            this.labelEdition.Name = "labelEdition";
            // 
            // radioButtonBasic
            // 
            resources.ApplyResources(this.radioButtonBasic, "radioButtonBasic");
            this.radioButtonBasic.Name = "radioButtonBasic";
            this.radioButtonBasic.TabStop = true;
            this.radioButtonBasic.UseVisualStyleBackColor = true;
            this.radioButtonBasic.CheckedChanged += new System.EventHandler(this.radioButtonBasic_CheckedChanged);
            // 
            // radioButtonTrial
            // 
            resources.ApplyResources(this.radioButtonTrial, "radioButtonTrial");
            this.radioButtonTrial.Name = "radioButtonTrial";
            this.radioButtonTrial.UseVisualStyleBackColor = true;
            this.radioButtonTrial.CheckedChanged += new System.EventHandler(this.radioButtonTrial_CheckedChanged);
            // 
            // SelectEditionPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(480, 245);
            this.Name = "SelectEditionPage";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelGSM.ResumeLayout(false);
            this.tableLayoutPanelGSM.PerformLayout();
            this.tableLayoutPanelTrial.ResumeLayout(false);
            this.tableLayoutPanelTrial.PerformLayout();
            this.tableLayoutPanelPaidLicenses.ResumeLayout(false);
            this.tableLayoutPanelPaidLicenses.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Form Containers, Labels, Buttons and Component Declaration
        private IContainer components;
        private Label labelPaidLicense;
        private Label labelEdition;
        private RadioButton radioButtonBasic;
        private RadioButton radioButtonProfessional;
        private RadioButton radioButtonAutomation;
        private RadioButton radioButtonEnterpriseAutomation;
        /// <summary>
        /// Shown only for Basic and Professional; its checked state mirrors Context.CustomInstall.
        /// </summary>
        private CheckBox checkBoxAdvancedInstallOptions;
        private Label labelPaidLicensesBold;
        private Label labelTrialInstalls;
        private Label labelTrialInstallsBold;
        /// <summary>
        /// Sits in the same table as the four edition buttons, so checking it unchecks them and the
        /// five act as one mutually exclusive group.
        /// </summary>
        private RadioButton radioButtonTrial;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelGSM;
        private Label labelNeedHelpBold;
        private InstallLinkLabel linkLabelNeedHelpLink;
        private TableLayoutPanel tableLayoutPanelPaidLicenses;
        private TableLayoutPanel tableLayoutPanelTrial;
        #endregion
    }
}
