/*
 * The last page shown after the user cancels or setup fails. When shown it picks the message from
 * the context flags: a SQL install failure text with a help link, or a reboot-required text that
 * replaces it and hides the interrupted label. It disables Back and Cancel and makes Next the
 * Finish button. Clicking a link opens it only when its data is a string that starts with "http".
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
namespace Seagull.InstallWizard
{
    internal class FinishedUserCancelPage : InstallWizardPage
    {
        private System.ComponentModel.IContainer components;
        private Label labelInterrupted;
        private LinkLabel labelNotModified;
        private Label labelExitWizard;
        private FlowLayoutPanel flowLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;

        public FinishedUserCancelPage()
		{
			InitializeComponent();
        }

        public override void OnShow()
        {
            Wizard.PageTitle = Properties.Resources.FinishedUserCancelPageTitle;
            if (Context.SQLInstallFailure)
            {
                labelNotModified.Text = Properties.Resources.SQLInstallFailureMessage;
                // Links.Add(start, length, data) makes the 73 characters from index 68 of the
                // message clickable. These offsets are tied to the resource text, so editing that
                // text means updating the numbers.
                labelNotModified.Links.Add(68, 73, "https://support.example/hc?issue=sql_server_install_failure");
            }
            // Checked after the SQL branch, so the reboot text wins when both flags are set, and
            // the SQL link is dropped with the SQL text.
            if (Context.RebootRequired)
            {
                labelInterrupted.Hide();
                labelNotModified.Text = Properties.Resources.WindowsUpdateRebootRequired;
                labelNotModified.Links.Clear();
            }
            Wizard.BackEnabled = false;
            Wizard.NextButtonToFinished();
            Wizard.ToggleCancelButton(false);
        }

        public override Boolean OnNext()
        {
            return true;
        }

        private void labelNotModified_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Link data that isn't a string starting with "http" is ignored.
            if (e.Link.LinkData is string linkData && linkData.StartsWith("http"))
            {
                // Manually open the URL using the default browser
                Process.Start(linkData);
            }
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
        /// The table panels between labels in the flow panel act only as spacers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinishedUserCancelPage));
            this.labelInterrupted = new System.Windows.Forms.Label();
            this.labelNotModified = new System.Windows.Forms.LinkLabel();
            this.labelExitWizard = new System.Windows.Forms.Label();
            this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInterrupted
            // 
            resources.ApplyResources(this.labelInterrupted, "labelInterrupted");
            this.labelInterrupted.Name = "labelInterrupted";
            // 
            // labelNotModified
            // 
            resources.ApplyResources(this.labelNotModified, "labelNotModified");
            this.labelNotModified.Name = "labelNotModified";
            this.labelNotModified.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelNotModified_LinkClicked);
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
            this.flowLayoutPanelMain.Controls.Add(this.labelNotModified);
            this.flowLayoutPanelMain.Controls.Add(this.tableLayoutPanel2);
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
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // FinishedUserCancelPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.flowLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(480, 245);
            this.Name = "FinishedUserCancelPage";
            resources.ApplyResources(this, "$this");
            this.flowLayoutPanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
