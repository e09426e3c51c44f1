namespace Seagull.InstallWizard
{
    partial class LicenseAgreementPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseAgreementPage));
            this.richTextBoxLicenseAgreement = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxAccept = new System.Windows.Forms.CheckBox();
            this.labelHeader = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxLicenseAgreement
            // 
            resources.ApplyResources(this.richTextBoxLicenseAgreement, "richTextBoxLicenseAgreement");
            this.richTextBoxLicenseAgreement.Name = "richTextBoxLicenseAgreement";
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.richTextBoxLicenseAgreement, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxAccept, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelHeader, 0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // checkBoxAccept
            // 
            resources.ApplyResources(this.checkBoxAccept, "checkBoxAccept");
            this.checkBoxAccept.Name = "checkBoxAccept";
            this.checkBoxAccept.UseVisualStyleBackColor = true;
            this.checkBoxAccept.CheckedChanged += new System.EventHandler(this.checkBoxAccept_CheckedChanged);
            // 
            // labelHeader
            // 
            resources.ApplyResources(this.labelHeader, "labelHeader");
            this.labelHeader.Name = "labelHeader";
            // 
            // LicenseAgreementPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(480, 240);
            this.Name = "LicenseAgreementPage";
            this.Load += new System.EventHandler(this.LicenseAgreementPage_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBoxLicenseAgreement;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.CheckBox checkBoxAccept;
        private System.Windows.Forms.Label labelHeader;
    }
}
