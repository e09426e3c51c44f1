/*
 * The last wizard page after an install, modify, repair or removal. When it is shown and this is
 * not a removal, it tries to start the named Windows service if that service is stopped. It waits
 * up to 30 seconds and ignores any failure. It then sets the title and which labels are visible
 * from the context flags. It turns Next into Finish, disables Back and Cancel, and hides the wait
 * dialog's window. On Finish it retries the service start once if the context reports a service
 * error. Finish always returns true, so a service failure never blocks the wizard from closing.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ServiceProcess;

namespace Seagull.InstallWizard
{
    internal class FinishedPage : InstallWizardPage
    {
        private System.ComponentModel.IContainer components;
        private Label labelFinishedMessage;
        private TableLayoutPanel tableLayoutPanelMain;
        private Label labelActivate;

        public FinishedPage()
		{
			InitializeComponent();
        }

        public override bool OnNext()
        {
            // The second start attempt runs only when the context reports a service error.
            if (Context.ServiceError)
            {
                // Try to start one more time
                Boolean serviceFound = false;
                ServiceController aService = null;
                try
                {
                    aService = new ServiceController("BarTender System Service");
                }
                catch
                {
                }
                finally
                {
                    if (aService != null)
                    {
                        serviceFound = true;
                        aService.Dispose();
                    }
                }

                // Reading Status throws if the service isn't installed. The empty catch turns
                // that, and a failed start, into a silent no-op.
                if (serviceFound == true)
                {
                    try
                    {
                        using (ServiceController service = new ServiceController("BarTender System Service"))
                        {
                            if (service.Status == ServiceControllerStatus.Stopped)
                            {
                                service.Start();
                                // If the service isn't running after 30 seconds, the wait throws.
                                // The catch swallows it, so Finish is delayed by at most about
                                // that long.
                                service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return true;
        }

        public override bool OnBack()
        {
            return false;
        }

        public override void OnShow()
        {
            // Skipped on removal, so there is no start attempt then.
            if (Context.RemoveInstall == false)
            {
                //try to start the service if it exists.
                ServiceController service = null;
                try
                {
                    service = new ServiceController("BarTender System Service");
                    if (service.Status == ServiceControllerStatus.Stopped)
                    {
                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }
                }
                catch
                {

                }
                finally
                {
                    if (service != null)
                    {
                        service.Dispose();
                    }
                }
            }
            // The modify/repair branch and the fresh-install branch set the same title and labels.
            // The activation note shows only when the product is not activated.
            if (Context.RemoveInstall)
            {
                Wizard.PageTitle = Properties.Resources.FinishedPageRemoveSuccess;
                labelFinishedMessage.Visible = true;
                labelActivate.Visible = false;
            }
            else if (Context.ModifyInstall || Context.RepairInstall)
            {
                Wizard.PageTitle = Properties.Resources.FinishedPageTitle;
                labelFinishedMessage.Visible = true;
                labelActivate.Visible = !Context.IsActivated;
            }
            else
            {
                Wizard.PageTitle = Properties.Resources.FinishedPageTitle;
                labelFinishedMessage.Visible = true;
                labelActivate.Visible = !Context.IsActivated;
            }
            // With Back disabled and OnBack returning false, this page is terminal.
            Wizard.BackEnabled = false;
            Wizard.NextButtonToFinished();
            Wizard.ToggleCancelButton(false);
            // Hides the separate wait dialog's window, found by its process name from the context.
            InstallWizard.ShowWindow(Context.WaitDialogProcessName, (int)InstallWizard.WindowShow.Hide);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The message sits in table row 0 and the activation note in row 3.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinishedPage));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelFinishedMessage = new System.Windows.Forms.Label();
            this.labelActivate = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.labelFinishedMessage, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelActivate, 0, 3);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // labelFinishedMessage
            // 
            resources.ApplyResources(this.labelFinishedMessage, "labelFinishedMessage");
            this.labelFinishedMessage.Name = "labelFinishedMessage";
            // 
            // labelActivate
            // 
            resources.ApplyResources(this.labelActivate, "labelActivate");
            this.labelActivate.Name = "labelActivate";
            // 
            // FinishedPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(480, 320);
            this.Name = "FinishedPage";
            resources.ApplyResources(this, "$this");
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
