using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceProcess;

namespace Seagull.InstallWizard
{
    /// <summary>
    /// The page that summarizes all the install settings, just before
    /// starting install.
    /// </summary>
    internal partial class ReadyToInstallPage : InstallWizardPage
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes a new instance of the ReadyToInstallPage class.
        /// </summary>
        public ReadyToInstallPage()
        {
            InitializeComponent();
        }


        #region Public members
        /// <summary>
        /// Called when the user navigates away from the page and the Next 
        /// button has been pressed.
        /// </summary>
        /// <returns>True if it is ok to navigate to the next page,
        /// otherwise false.</returns>
        public override bool OnNext()
        {
            return true;
        }

        /// <summary>
        /// Called when the user navigates away from the page and the Back 
        /// button has been pressed.
        /// </summary>
        /// <returns>True if it is ok to navigate to the previous page,
        /// otherwise false.</returns>
        public override bool OnBack()
        {
            // OnShow switched the Next button with NextButtonToInstall. This is called on every
            // move back to the previous page.
            Wizard.NextButtonToNext();
            return true;
        }

        /// <summary>
        /// Called when the user navigates to the page.
        /// </summary>
        public override void OnShow()
        {
            Wizard.PageTitle = Properties.Resources.ReadyToInstallPageTitle;
            Wizard.NextButtonToInstall();
            // OnShow runs on every visit. Without clearing, the summary would be appended again
            // after going back and forward.
            richTextBoxInstallList.Text = string.Empty;

            AppendTitleLine(Properties.Resources.ReadyToInstallInstallationPath);
            AppendDescriptionLine(Context.InstallPath);

            // This relies on enum order: only editions whose numeric value is above OEM get the
            // account section. An Ultralite install never shows it. A null or empty user name is
            // shown as the local system account.
            if ((int)Context.Edition > (int)InstallEdition.OEM && !Context.IsUltralite)
            {
                AppendTitleLine(Properties.Resources.ReadyToInstallUserAccount);
                if (string.IsNullOrEmpty(Context.AccountUserName))
                    AppendDescriptionLine(Properties.Resources.ReadyToInstallLocalSystemAccount);
                else
                    AppendDescriptionLine(Context.AccountUserName);
            }

            AppendTitleLine(Properties.Resources.ReadyToInstallComponentsToInstall);
            // Entries are sorted by component name, not by the localized text shown. Array.Sort on
            // strings uses the current culture's comparison.
            string[] sortedList = new string[Context.Components.Count];
            for (int i = 0; i < Context.Components.Count; i++)
            {
                sortedList[i] = Context.Components[i].ToString();
            }
            Array.Sort(sortedList);

            foreach (string name in sortedList)
            {
                // Matching is case-insensitive on the component name. A name not listed here adds
                // no line to the summary.
                switch (name.ToLower())
                {
                    case "alltranslations":
                        AppendDescriptionLine(Properties.Resources.ComponentAllTranslations);
                        break;
                    case "bartender":
                        AppendDescriptionLine(Properties.Resources.ComponentBarTender);
                        break;
                    case "batchmaker":
                        AppendDescriptionLine(Properties.Resources.ComponentBatchMaker);
                        break;
                    case "integrationbuilder":
                        AppendDescriptionLine(Properties.Resources.ComponentIntegrationBuilder);
                        break;
                    case "historyexplorer":
                        AppendDescriptionLine(Properties.Resources.ComponentHistoryExplorer);
                        break;
                    case "librarian":
                        AppendDescriptionLine(Properties.Resources.ComponentLibrarian);
                        break;
                    case "licenseserver":
                        AppendDescriptionLine(Properties.Resources.ComponentLicenseServer);
                        break;
                    case "printermaestro":
                        AppendDescriptionLine(Properties.Resources.ComponentPrinterMaestro);
                        break;
                    case "printstation":
                        AppendDescriptionLine(Properties.Resources.ComponentPrintStation);
                        break;
                    case "reprintconsole":
                        AppendDescriptionLine(Properties.Resources.ComponentReprintConsole);
                        break;
                    case "sampleformats":
                        AppendDescriptionLine(Properties.Resources.ComponentSampleFormats);
                        break;
                    case "sdk":
                        AppendDescriptionLine(Properties.Resources.ComponentSDK);
                        break;
                    case "administrationconsole":
                        AppendDescriptionLine(Properties.Resources.ComponentAdministrationConsole);
                        break;
                    case "systemdatabase":
                        AppendDescriptionLine(Properties.Resources.ComponentSystemDatabase);
                        break;
                    case "bpp":
                        AppendDescriptionLine(Properties.Resources.ComponentBPP);
                        break;
                }
            }

            // This is recomputed on every show, so the flag follows the current component
            // selection.
            if (Context.Components.Contains(InstallComponent.SystemDatabase))
            {
                Context.ISSystemDBSetToInstall = true;
            }
            else
            {
                Context.ISSystemDBSetToInstall = false;
            }

            // Determine if the OS version is 6.0
            Version vOS = new Version(Environment.OSVersion.Version.Major, Environment.OSVersion.Version.Minor);
            // The version is built from major and minor only, so a build number such as 6.0.6002
            // still compares equal. CompareTo gives 0 only for 6.0. For example, 6.1 gives 1 and
            // skips the check.
            if (vOS.CompareTo(new Version(6, 0)) == 0 && Context.ISSystemDBSetToInstall)
            {
                try
                {
                    // Constructing the controller does not touch the service. Reading Status is
                    // what fails when MSMQ is not present.
                    using (ServiceController controller = new ServiceController("MSMQ"))
                    {
                        // Any state other than Running, including start pending, blocks Next until
                        // the page is shown again.
                        if (controller.Status != ServiceControllerStatus.Running)
                        {
                            MessageBox.Show(Properties.Resources.MSMQTextNotRunning, Properties.Resources.MSMQCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Wizard.NextEnabled = false;
                        }
                        else
                        {
                            Wizard.NextEnabled = true;
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    // Reading Status throws InvalidOperationException when no MSMQ service exists
                    // on the machine.
                    MessageBox.Show(Properties.Resources.MSMQTextNotInstalled, Properties.Resources.MSMQCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Wizard.NextEnabled = false;
                }
            }
        }
        #endregion

        #region Private members
        /// <summary>
        /// Appends the specified text as a title to the install summary list box.
        /// </summary>
        /// <param name="text">The text to append.</param>
        private void AppendTitleLine(string text)
        {
            // The length is taken before appending, so the selection covers exactly the new text.
            // For example, existing text of length 40 plus "Path" selects 40 to 43.
            int index = richTextBoxInstallList.Text.Length;
            richTextBoxInstallList.AppendText(text);
            richTextBoxInstallList.SelectionStart = index;
            richTextBoxInstallList.SelectionLength = text.Length;
            richTextBoxInstallList.SelectionFont = new System.Drawing.Font(
                Font.Name, Font.SizeInPoints, FontStyle.Bold);
            richTextBoxInstallList.SelectionIndent = 3;
            richTextBoxInstallList.SelectionRightIndent = 3;
            // The line break is added after formatting so the next entry starts its own paragraph
            // with its own indent.
            richTextBoxInstallList.AppendText("\r\n");
        }

        /// <summary>
        /// Appends the specified text as a description to the install summary list box.
        /// </summary>
        /// <param name="text">The text to append.</param>
        private void AppendDescriptionLine(string text)
        {
            text = text.Replace("&", string.Empty);  // remove all access keys (only available for titles)
            int index = richTextBoxInstallList.Text.Length;
            richTextBoxInstallList.AppendText(text);
            richTextBoxInstallList.SelectionStart = index;
            richTextBoxInstallList.SelectionLength = text.Length;
            richTextBoxInstallList.SelectionFont = new System.Drawing.Font(
                Font.Name, Font.SizeInPoints, FontStyle.Regular);
            // An indent of 20, against 3 for titles, nests descriptions under their title.
            richTextBoxInstallList.SelectionIndent = 20;
            richTextBoxInstallList.SelectionRightIndent = 3;
            richTextBoxInstallList.AppendText("\r\n");
        }
        #endregion
    }
}
