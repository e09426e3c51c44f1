/*
 * License agreement page that loads an embedded rich-text license, chosen by install language,
 * into a read-only box. It keeps the wizard's Next button enabled only while the accept box is
 * checked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Seagull.InstallWizard
{
    internal partial class LicenseAgreementPage : InstallWizardPage
    {
        public LicenseAgreementPage()
        {
            InitializeComponent();
        }

        public override void OnShow()
        {
            Wizard.PageTitle = Seagull.InstallWizard.Properties.Resources.LicenseAgreementPageTitle;
            // Re-syncs Next with the check box each time the page is shown, because other pages
            // may have changed the wizard's Next state.
            Wizard.NextEnabled = this.checkBoxAccept.Checked;
        }

        private void LicenseAgreementPage_Load(object sender, EventArgs e)
        {
            Stream license = null;

            try
            {
                // "1041" selects the alternate license resource; "1033" and every other value fall
                // back to the default one.
                switch (Context.InstallLanguage)
                {
                    case "1033":
                        license = this.GetType().Assembly.GetManifestResourceStream("Seagull.InstallWizard.Resources.License.rtf");
                        break;
                    case "1041":
                        license = this.GetType().Assembly.GetManifestResourceStream("Seagull.InstallWizard.Resources.LicenseJPN.rtf");
                        break;
                    default:
                        license = this.GetType().Assembly.GetManifestResourceStream("Seagull.InstallWizard.Resources.License.rtf");
                        break;
                }

                using (license)
                {
                    this.richTextBoxLicenseAgreement.LoadFile(license, RichTextBoxStreamType.RichText);
                }
            }
            catch (Exception ex)
            {
                // A missing resource or a load error is only written to the console. The box stays
                // empty and the page still works.
                Console.WriteLine(ex.Message);
            }

            // Set after loading, whether or not the load succeeded.
            this.richTextBoxLicenseAgreement.ReadOnly = true;
        }

        private void checkBoxAccept_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxAccept.Checked)
            {
                Wizard.NextEnabled = true;
            }
            else
            {
                Wizard.NextEnabled = false;
            }
        }
    }
}
