/*
 * Welcome page whose text depends on the kind of previous install recorded in
 * Context.PreviousInstall, and which, when the same version is already installed, lets the user
 * pick modify, repair or remove. OnShow fills the labels, shows the option group, applies the
 * wizard's text substitution and hides the wait dialog; OnNext copies the radio choice into three
 * Context flags.
 */
using System.Windows.Forms;
using Seagull.InstallWizard.Properties;
using Microsoft.Win32;

namespace Seagull.InstallWizard
{
    internal partial class ExistingVersionPage : InstallWizardPage
    {
        public ExistingVersionPage()
        {
            InitializeComponent();
        }//constructor


        /// <summary>
        /// The flags are written only for SameVersion; other install types leave them unchanged.
        /// All three radio buttons sit in one group box, so at most one is checked and at most one
        /// flag ends up true; Modify is checked by default.
        /// </summary>
        public override bool OnNext()
        {
            if (Context.PreviousInstall == PreviousInstallType.SameVersion) //user needs to choose which of the three options they want to perform
            {
                if (radioButtonModify.Checked)
                {
                    Context.ModifyInstall = true;
                }
                else
                {
                    Context.ModifyInstall = false;
                }

                if (radioButtonRepair.Checked)
                {
                    Context.RepairInstall = true;
                }
                else
                {
                    Context.RepairInstall = false;
                }

                if (radioButtonRemove.Checked)
                {
                    Context.RemoveInstall = true;
                }
                else
                {
                    Context.RemoveInstall = false;
                }
            }

            return true;
        }//OnNext

        public override void OnShow()
        {
            // A maximum width with a height of 0 makes the description wrap at the panel width and
            // grow in height as needed.
            this.labelDescription.MaximumSize = new System.Drawing.Size(this.tableLayoutPanelMain.Width, 0);
            Wizard.ShowLogo = true;

            // Cases other than SameVersion leave the option group's visibility as it was.
            switch (Context.PreviousInstall)
            {
                case PreviousInstallType.None:
                    labelDescription.Text = Resources.ExistingVersionWelcome;
                    labelNoteWarning.Visible = false;
                    labelNoteWarningText.Visible = false;
                    break;
                case PreviousInstallType.NewerVersion:
                    labelDescription.Text = Resources.ExistingVersionWelcome;
                    labelNoteWarning.Visible = true;
                    labelNoteWarning.Text = Resources.ExistingVersionInstallWarningDowngrade;
                    labelNoteWarningText.Visible = true;
                    labelNoteWarningText.Text = Resources.ExistingVersionInstallDowngradeMessage;
                    break;
                case PreviousInstallType.OlderVersion:
                    labelDescription.Text = Resources.ExistingVersionWelcome;
                    labelNoteWarning.Visible = true;
                    labelNoteWarning.Text = Resources.ExistingVersionInstallWarningUpgrade;
                    labelNoteWarningText.Visible = true;
                    labelNoteWarningText.Text = Resources.ExistingVersionInstallUpgradeMessage;
                    break;
                case PreviousInstallType.SameVersion:
                    labelDescription.Text = Resources.ExistingVersionWelcome;
                    labelNoteWarning.Visible = false;
                    labelNoteWarningText.Visible = true;
                    labelNoteWarningText.Text = Resources.ExistingVersionInstallSameVersionMessage;
                    radioButtonModify.Visible = true;
                    radioButtonRemove.Visible = true;
                    radioButtonRepair.Visible = true;
                    groupBoxExistingVersion.Visible = true;
                    break;
            }

            // Substitution runs after the switch so that it works on the text just assigned.
            Wizard.SubstituteText(labelTitle);
            Wizard.SubstituteText(labelDescription);
            Wizard.SubstituteText(labelNoteWarningText);
            Wizard.SubstituteText(labelNoteWarning);

            //hide the wait dialog window if it is showing
            InstallWizard.ShowWindow(Context.WaitDialogProcessName, (int)InstallWizard.WindowShow.Hide);

        }//OnShow
    }//class
}//namespace
