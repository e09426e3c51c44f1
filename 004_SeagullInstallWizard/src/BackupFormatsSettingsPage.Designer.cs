namespace Seagull.InstallWizard
{
    partial class BackupFormatsSettingsPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupFormatsSettingsPage));
            this.checkBoxFormatComponents = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxPreferences = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxFormatComponents
            // 
            resources.ApplyResources(this.checkBoxFormatComponents, "checkBoxFormatComponents");
            this.checkBoxFormatComponents.Checked = true;
            this.checkBoxFormatComponents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFormatComponents.Name = "checkBoxFormatComponents";
            this.checkBoxFormatComponents.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBoxPreferences
            // 
            resources.ApplyResources(this.checkBoxPreferences, "checkBoxPreferences");
            this.checkBoxPreferences.Checked = true;
            this.checkBoxPreferences.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPreferences.Name = "checkBoxPreferences";
            this.checkBoxPreferences.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.label2, 1, 5);
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxPreferences, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.label1, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxFormatComponents, 1, 1);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // BackupFormatsSettingsPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(480, 240);
            this.Name = "BackupFormatsSettingsPage";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxFormatComponents;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxPreferences;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
    }
}
