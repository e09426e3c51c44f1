namespace Seagull.InstallWizard
{
    partial class ActivationPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationPage));
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelTrialTitle = new System.Windows.Forms.Label();
            this.labelTrialMessage = new System.Windows.Forms.Label();
            this.labelNotesTitle = new System.Windows.Forms.Label();
            this.linkLabelSecurityEnvelope = new Seagull.InstallWizard.InstallLinkLabel();
            this.linkLabelFinalComputer = new Seagull.InstallWizard.InstallLinkLabel();
            this.labelActivationTitle = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanelButton = new System.Windows.Forms.TableLayoutPanel();
            this.buttonActivateNow = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.labelTrialTitle);
            this.flowLayoutPanel2.Controls.Add(this.labelTrialMessage);
            this.flowLayoutPanel2.Controls.Add(this.labelNotesTitle);
            this.flowLayoutPanel2.Controls.Add(this.linkLabelSecurityEnvelope);
            this.flowLayoutPanel2.Controls.Add(this.linkLabelFinalComputer);
            this.flowLayoutPanel2.Controls.Add(this.labelActivationTitle);
            this.flowLayoutPanel2.Controls.Add(this.label7);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanelButton);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // labelTrialTitle
            // 
            resources.ApplyResources(this.labelTrialTitle, "labelTrialTitle");
            this.labelTrialTitle.Name = "labelTrialTitle";
            // 
            // labelTrialMessage
            // 
            resources.ApplyResources(this.labelTrialMessage, "labelTrialMessage");
            this.labelTrialMessage.Name = "labelTrialMessage";
            // 
            // labelNotesTitle
            // 
            resources.ApplyResources(this.labelNotesTitle, "labelNotesTitle");
            this.labelNotesTitle.Name = "labelNotesTitle";
            // 
            // linkLabelSecurityEnvelope
            // 
            this.linkLabelSecurityEnvelope.ActiveLinkColor = System.Drawing.Color.FromArgb(249, 161, 27);
            resources.ApplyResources(this.linkLabelSecurityEnvelope, "linkLabelSecurityEnvelope");
            this.linkLabelSecurityEnvelope.LinkColor = System.Drawing.Color.FromArgb(0, 145, 186);
            this.linkLabelSecurityEnvelope.Name = "linkLabelSecurityEnvelope";
            this.linkLabelSecurityEnvelope.TabStop = true;
            this.linkLabelSecurityEnvelope.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSecurityEnvelope_LinkClicked);
            // 
            // linkLabelFinalComputer
            // 
            this.linkLabelFinalComputer.ActiveLinkColor = System.Drawing.Color.FromArgb(249, 161, 27);
            resources.ApplyResources(this.linkLabelFinalComputer, "linkLabelFinalComputer");
            this.linkLabelFinalComputer.LinkColor = System.Drawing.Color.FromArgb(0, 145, 186);
            this.linkLabelFinalComputer.Name = "linkLabelFinalComputer";
            this.linkLabelFinalComputer.TabStop = true;
            this.linkLabelFinalComputer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFinalComputer_LinkClicked);
            // 
            // labelActivationTitle
            // 
            resources.ApplyResources(this.labelActivationTitle, "labelActivationTitle");
            this.labelActivationTitle.Name = "labelActivationTitle";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tableLayoutPanelButton
            // 
            resources.ApplyResources(this.tableLayoutPanelButton, "tableLayoutPanelButton");
            this.tableLayoutPanelButton.Controls.Add(this.buttonActivateNow, 0, 0);
            this.tableLayoutPanelButton.Name = "tableLayoutPanelButton";
            // 
            // buttonActivateNow
            // 
            resources.ApplyResources(this.buttonActivateNow, "buttonActivateNow");
            this.buttonActivateNow.Name = "buttonActivateNow";
            this.buttonActivateNow.UseVisualStyleBackColor = true;
            this.buttonActivateNow.Click += new System.EventHandler(this.buttonActivateNow_Click);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // ActivationPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.flowLayoutPanel2);
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(480, 245);
            this.Name = "ActivationPage";
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tableLayoutPanelButton.ResumeLayout(false);
            this.tableLayoutPanelButton.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label labelTrialTitle;
        private System.Windows.Forms.Label labelTrialMessage;
        private System.Windows.Forms.Label labelNotesTitle;
        private InstallLinkLabel linkLabelSecurityEnvelope;
        private InstallLinkLabel linkLabelFinalComputer;
        private System.Windows.Forms.Label labelActivationTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButton;
        private System.Windows.Forms.Button buttonActivateNow;
    }
}
