/*
 * Runs product activation from a wizard page by launching an external activation tool from the
 * install folder. The Activate Now handler first runs the tool to ask whether the product is
 * already activated, and reads a nonzero exit code as yes. Only when the answer is no does it run
 * the tool again in activation mode, passing the install language. When the license server
 * component is part of the install and that second run exits with 0, the handler then starts the
 * license server service if it is stopped. Two links open modal information dialogs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;


namespace Seagull.InstallWizard
{
    internal partial class ActivationPage : InstallWizardPage
    {
        #region Constructor
        public ActivationPage()
        {
            InitializeComponent();
        }
        #endregion

        #region InstallWizardPage members
        public override void OnShow()
        {
            Wizard.PageTitle = Seagull.InstallWizard.Properties.Resources.ActivationPageTitle;

            // Back is turned off here, so once activation is offered the user cannot return to
            // earlier pages.
            Wizard.BackEnabled = false;
            Wizard.NextButtonToNext();
            Wizard.ToggleCancelButton(false);

            Seagull.InstallWizard.InstallWizard.ShowWindow(Context.WaitDialogProcessName, 0);
        }
        #endregion


        /// <summary>
        /// Both tool runs block the UI thread until the process exits. A launch error is shown in a
        /// message box and leaves the defaults below in place, so a failed status check counts as
        /// not activated.
        /// </summary>
        private void buttonActivateNow_Click(object sender, EventArgs e)
        {

            System.Diagnostics.Process p = new System.Diagnostics.Process();


            bool isActivated = false;

            try
            {

                p.StartInfo.UseShellExecute = false;
                p.StartInfo.FileName = System.IO.Path.Combine(Context.InstallPath, "ActivationWizard.exe");
                p.StartInfo.Arguments = string.Format("Installer IsActivated");
                p.Start();
                p.WaitForExit();
                // Convert.ToBoolean maps any nonzero exit code, such as 1 or -1, to true, and only
                // 0 to false.
                isActivated = Convert.ToBoolean(p.ExitCode);
                p.Dispose();              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
   


            // Stays -1 when the product was already activated or the activation run could not
            // start, which skips the service step below.
            int result = -1;
         
            if  (isActivated != true) {
              
                System.Diagnostics.Process p1 = new System.Diagnostics.Process();

                try
                {
                   
                    p1.StartInfo.UseShellExecute = false;
                    p1.StartInfo.FileName = System.IO.Path.Combine(Context.InstallPath, "ActivationWizard.exe");
                    p1.StartInfo.Arguments = string.Format("Installer {0} ActivateNow", Context.InstallLanguage);
                    p1.Start();
                    p1.WaitForExit();
                    result = p1.ExitCode;
                    p1.Dispose();
                  
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                
             
            }
           
            else
            {
                MessageBox.Show(string.Format(Seagull.InstallWizard.Properties.Resources.ActivationPageAlreadyActivated, Context.FullVersion));
            }
         

            if (Context.Components.Contains(InstallComponent.LicenseServer) == true && result == 0)
            {
                try
                {
                    ServiceController[] controller = ServiceController.GetServices();

                    for (int i = 0; i < controller.Length; i++)
                    {
                        // Only the service with this exact name is touched, and only when it is
                        // stopped; a running or pending service is left alone.
                        if (controller[i].ServiceName == "Seagull License Server" && controller[i].Status == ServiceControllerStatus.Stopped)
                        {
                            try
                            {
                                controller[i].Start();
                                // Waits at most five seconds for the service to reach the
                                // start-pending state; a timeout or start failure lands in the
                                // catch and just ends the search.
                                controller[i].WaitForStatus(ServiceControllerStatus.StartPending, TimeSpan.FromSeconds(5));
                                break;
                            }
                            catch
                            {
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Both links open their dialog modally, owned by the form that hosts this page.
        /// </summary>
        private void linkLabelSecurityEnvelope_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SecurityEnvelopeInfo dialog = new SecurityEnvelopeInfo();
            dialog.ShowDialog(this.ParentForm);
        }

        private void linkLabelFinalComputer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FinalComputerInfo dialog = new FinalComputerInfo();
            dialog.ShowDialog(this.ParentForm);
        }
    }
}
