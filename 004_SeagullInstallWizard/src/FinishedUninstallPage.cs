/*
 * The last page after an uninstall. When shown it sets the title, makes Next the Finish button,
 * disables Back and Cancel, and hides the wait dialog. Next always returns true, and its labels
 * come fixed from resources.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ServiceProcess;

namespace Seagull.InstallWizard
{
    internal class FinishedUninstallPage : InstallWizardPage
    {
        private System.ComponentModel.IContainer components;
        private Label labelInterrupted;
        private Label labelExitWizard;
        private FlowLayoutPanel flowLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;

        public FinishedUninstallPage()
        {
            InitializeComponent();
        }

        public override void OnShow()
        {
            Wizard.PageTitle = Properties.Resources.FinishedUninstallPageTitle;
            Wizard.BackEnabled = false;
            Wizard.NextButtonToFinished();
            Wizard.ToggleCancelButton(false);
            // The wait dialog is found by its process name and hidden once the page appears.
            InstallWizard.ShowWindow(Context.WaitDialogProcessName, (int)InstallWizard.WindowShow.Hide);
        }

        public override Boolean OnNext()
        {
            return true;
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
        /// The empty table panels placed between labels in the flow panel act only as spacers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinishedUninstallPage));
            this.labelInterrupted = new System.Windows.Forms.Label();
            this.labelExitWizard = new System.Windows.Forms.Label();
            this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInterrupted
            // 
            resources.ApplyResources(this.labelInterrupted, "labelInterrupted");
            this.labelInterrupted.Name = "labelInterrupted";
            // 
            // labelExitWizard
            // 
            resources.ApplyResources(this.labelExitWizard, "labelExitWizard");
            this.labelExitWizard.Name = "labelExitWizard";
            // 
            // flowLayoutPanelMain
            // 
            this.flowLayoutPanelMain.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanelMain.Controls.Add(this.labelInterrupted);
            this.flowLayoutPanelMain.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanelMain.Controls.Add(this.labelExitWizard);
            resources.ApplyResources(this.flowLayoutPanelMain, "flowLayoutPanelMain");
            this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // FinishedUninstallPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.flowLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(480, 245);
            this.Name = "FinishedUninstallPage";
            this.flowLayoutPanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
