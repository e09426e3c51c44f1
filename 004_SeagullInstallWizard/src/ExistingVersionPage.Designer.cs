namespace Seagull.InstallWizard
{
    partial class ExistingVersionPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExistingVersionPage));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelNoteWarningText = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxExistingVersion = new System.Windows.Forms.GroupBox();
            this.radioButtonModify = new System.Windows.Forms.RadioButton();
            this.radioButtonRemove = new System.Windows.Forms.RadioButton();
            this.radioButtonRepair = new System.Windows.Forms.RadioButton();
            this.labelNoteWarning = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxExistingVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.labelNoteWarningText, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel1, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.labelNoteWarning, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelDescription, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelTitle, 0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // labelNoteWarningText
            // 
            resources.ApplyResources(this.labelNoteWarningText, "labelNoteWarningText");
            this.labelNoteWarningText.Name = "labelNoteWarningText";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBoxExistingVersion, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBoxExistingVersion
            // 
            this.groupBoxExistingVersion.Controls.Add(this.radioButtonModify);
            this.groupBoxExistingVersion.Controls.Add(this.radioButtonRemove);
            this.groupBoxExistingVersion.Controls.Add(this.radioButtonRepair);
            resources.ApplyResources(this.groupBoxExistingVersion, "groupBoxExistingVersion");
            this.groupBoxExistingVersion.Name = "groupBoxExistingVersion";
            this.groupBoxExistingVersion.TabStop = false;
            // 
            // radioButtonModify
            // 
            resources.ApplyResources(this.radioButtonModify, "radioButtonModify");
            this.radioButtonModify.Checked = true;
            this.radioButtonModify.Name = "radioButtonModify";
            this.radioButtonModify.TabStop = true;
            this.radioButtonModify.UseVisualStyleBackColor = true;
            // 
            // radioButtonRemove
            // 
            resources.ApplyResources(this.radioButtonRemove, "radioButtonRemove");
            this.radioButtonRemove.Name = "radioButtonRemove";
            this.radioButtonRemove.UseVisualStyleBackColor = true;
            // 
            // radioButtonRepair
            // 
            resources.ApplyResources(this.radioButtonRepair, "radioButtonRepair");
            this.radioButtonRepair.Name = "radioButtonRepair";
            this.radioButtonRepair.UseVisualStyleBackColor = true;
            // 
            // labelNoteWarning
            // 
            resources.ApplyResources(this.labelNoteWarning, "labelNoteWarning");
            this.labelNoteWarning.Name = "labelNoteWarning";
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            // 
            // ExistingVersionPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(480, 350);
            this.Name = "ExistingVersionPage";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxExistingVersion.ResumeLayout(false);
            this.groupBoxExistingVersion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }//InitializeComponent


        #endregion

        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.RadioButton radioButtonModify;
        private System.Windows.Forms.RadioButton radioButtonRepair;
        private System.Windows.Forms.RadioButton radioButtonRemove;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelNoteWarning;
        private System.Windows.Forms.Label labelNoteWarningText;
        private System.Windows.Forms.GroupBox groupBoxExistingVersion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelTitle;
    }//partial class
}//namespace
