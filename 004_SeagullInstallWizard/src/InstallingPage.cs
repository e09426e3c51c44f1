/*
 * Runs the installing page: showing it locks Back and Next and starts the background worker, whose
 * progress reports drive the bar and status label, and whose completion moves the wizard on by
 * itself unless the run was cancelled.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Seagull.InstallWizard.Properties;

namespace Seagull.InstallWizard
{
    internal partial class InstallingPage : InstallWizardPage
    {
        public InstallingPage()
        {
            InitializeComponent();
        }

        public override bool OnCancel()
        {
            // Cancelling only asks a running worker to stop, and RunWorkerCompleted then skips the
            // automatic Next.
            if (this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.CancelAsync();
            }
            return true;
        }

        public override void OnShow()
        {
            Wizard.PageTitle = Resources.InstallingPageTitle;
            Wizard.NextEnabled = false;
            Wizard.BackEnabled = false;
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The ProgressBar throws if the reported percentage is outside its Minimum–Maximum
            // range.
            this.progressBarInstall.Value = e.ProgressPercentage;
            // Repair is tested before removal, so with both flags set the label reads "Repairing:
            // "; each report needs a non-null UserState.
            if (Context.RepairInstall)
            {
                this.labelIntallingStatus.Text = "Repairing: " + e.UserState.ToString();
                return;
            }
            if (Context.RemoveInstall)
            {
                this.labelIntallingStatus.Text = "Removing: " + e.UserState.ToString();
                return;
            }
            this.labelIntallingStatus.Text = "Installing: " + e.UserState.ToString();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                Wizard.ClickNextForUser();
            }
        }
    }
}
