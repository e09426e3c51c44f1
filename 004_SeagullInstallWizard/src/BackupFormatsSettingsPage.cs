/*
 * Wizard page with two check boxes, both checked by default. On Next it stores the opposite of
 * each box into the shared context's BackupFormats and BackupPreferences flags, and it always lets
 * the wizard advance.
 */
using System.Windows.Forms;
using System.Management;

namespace Seagull.InstallWizard
{
    internal partial class BackupFormatsSettingsPage : InstallWizardPage
    {
		#region Constructor
        public BackupFormatsSettingsPage()
        {
            InitializeComponent();
        }
		#endregion

		#region InstallWizardPage members
        public override void OnShow()
        {
            Wizard.PageTitle = Seagull.InstallWizard.Properties.Resources.BackupFormatsSettingsPageTitle;
        }

        public override bool OnNext()
        {
			Context.BackupFormats = !checkBoxFormatComponents.Checked;
			Context.BackupPreferences = !checkBoxPreferences.Checked;
			return true;
        }
		#endregion
	}
}
