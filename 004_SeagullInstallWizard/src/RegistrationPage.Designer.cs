namespace Seagull.InstallWizard
{
    partial class RegistrationPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationPage));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelRegisterTitle = new System.Windows.Forms.Label();
            this.labelBenifitsText = new System.Windows.Forms.Label();
            this.labelBenifitsTitle = new System.Windows.Forms.Label();
            this.labelNoMaintenanceText = new System.Windows.Forms.Label();
            this.labelMaintenanceText = new System.Windows.Forms.Label();
            this.labelNoMaintenanceTitle = new System.Windows.Forms.Label();
            this.labelMaintenanceTitle = new System.Windows.Forms.Label();
            this.labelRegisterText = new System.Windows.Forms.Label();
            this.buttonRegisterNow = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.labelRegisterTitle, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.labelBenifitsText, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.labelBenifitsTitle, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelNoMaintenanceText, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelMaintenanceText, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelNoMaintenanceTitle, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelMaintenanceTitle, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelRegisterText, 0, 8);
            this.tableLayoutPanelMain.Controls.Add(this.buttonRegisterNow, 0, 10);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // labelRegisterTitle
            // 
            resources.ApplyResources(this.labelRegisterTitle, "labelRegisterTitle");
            this.labelRegisterTitle.Name = "labelRegisterTitle";
            // 
            // labelBenifitsText
            // 
            resources.ApplyResources(this.labelBenifitsText, "labelBenifitsText");
            this.labelBenifitsText.Name = "labelBenifitsText";
            // 
            // labelBenifitsTitle
            // 
            resources.ApplyResources(this.labelBenifitsTitle, "labelBenifitsTitle");
            this.labelBenifitsTitle.Name = "labelBenifitsTitle";
            // 
            // labelNoMaintenanceText
            // 
            resources.ApplyResources(this.labelNoMaintenanceText, "labelNoMaintenanceText");
            this.labelNoMaintenanceText.Name = "labelNoMaintenanceText";
            // 
            // labelMaintenanceText
            // 
            resources.ApplyResources(this.labelMaintenanceText, "labelMaintenanceText");
            this.labelMaintenanceText.Name = "labelMaintenanceText";
            // 
            // labelNoMaintenanceTitle
            // 
            resources.ApplyResources(this.labelNoMaintenanceTitle, "labelNoMaintenanceTitle");
            this.labelNoMaintenanceTitle.Name = "labelNoMaintenanceTitle";
            // 
            // labelMaintenanceTitle
            // 
            resources.ApplyResources(this.labelMaintenanceTitle, "labelMaintenanceTitle");
            this.labelMaintenanceTitle.Name = "labelMaintenanceTitle";
            // 
            // labelRegisterText
            // 
            resources.ApplyResources(this.labelRegisterText, "labelRegisterText");
            this.labelRegisterText.Name = "labelRegisterText";
            // 
            // buttonRegisterNow
            // 
            resources.ApplyResources(this.buttonRegisterNow, "buttonRegisterNow");
            this.buttonRegisterNow.Name = "buttonRegisterNow";
            this.buttonRegisterNow.UseVisualStyleBackColor = true;
            this.buttonRegisterNow.Click += new System.EventHandler(this.buttonRegisterNow_Click);
            // 
            // RegistrationPage
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(500, 280);
            this.Name = "RegistrationPage";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelMaintenanceTitle;
        private System.Windows.Forms.Label labelMaintenanceText;
        private System.Windows.Forms.Label labelNoMaintenanceTitle;
        private System.Windows.Forms.Label labelNoMaintenanceText;
        private System.Windows.Forms.Label labelBenifitsTitle;
        private System.Windows.Forms.Label labelBenifitsText;
        private System.Windows.Forms.Label labelRegisterTitle;
        private System.Windows.Forms.Label labelRegisterText;
        private System.Windows.Forms.Button buttonRegisterNow;
    }
}
