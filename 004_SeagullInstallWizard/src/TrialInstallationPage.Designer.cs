namespace Seagull.InstallWizard
{
    internal partial class TrialInstallationPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrialInstallationPage));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelCustomDesc = new System.Windows.Forms.Label();
            this.radioButtonCustom = new System.Windows.Forms.RadioButton();
            this.labelMinimumDesc = new System.Windows.Forms.Label();
            this.radioButtonMinimum = new System.Windows.Forms.RadioButton();
            this.checkBoxSDK = new System.Windows.Forms.CheckBox();
            this.checkBoxBPP = new System.Windows.Forms.CheckBox();
            this.labelFullDesc = new System.Windows.Forms.Label();
            this.radioButtonFullInstall = new System.Windows.Forms.RadioButton();
            this.labelInstall = new System.Windows.Forms.Label();
            this.tableLayoutPanelGSM = new System.Windows.Forms.TableLayoutPanel();
            this.linkLabelNeedHelpLink = new Seagull.InstallWizard.InstallLinkLabel();
            this.labelNeedHelpBold = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelGSM.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.labelCustomDesc, 0, 8);
            this.tableLayoutPanelMain.Controls.Add(this.radioButtonCustom, 0, 7);
            this.tableLayoutPanelMain.Controls.Add(this.labelMinimumDesc, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.radioButtonMinimum, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxSDK, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxBPP, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelFullDesc, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.radioButtonFullInstall, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelInstall, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelGSM, 0, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // labelCustomDesc
            // 
            resources.ApplyResources(this.labelCustomDesc, "labelCustomDesc");
            this.labelCustomDesc.Name = "labelCustomDesc";
            // 
            // radioButtonCustom
            // 
            resources.ApplyResources(this.radioButtonCustom, "radioButtonCustom");
            this.radioButtonCustom.Name = "radioButtonCustom";
            this.radioButtonCustom.TabStop = true;
            this.radioButtonCustom.UseVisualStyleBackColor = true;
            this.radioButtonCustom.CheckedChanged += new System.EventHandler(this.radioButtonCustom_CheckedChanged);
            // 
            // labelMinimumDesc
            // 
            resources.ApplyResources(this.labelMinimumDesc, "labelMinimumDesc");
            this.labelMinimumDesc.Name = "labelMinimumDesc";
            // 
            // radioButtonMinimum
            // 
            resources.ApplyResources(this.radioButtonMinimum, "radioButtonMinimum");
            this.radioButtonMinimum.Name = "radioButtonMinimum";
            this.radioButtonMinimum.TabStop = true;
            this.radioButtonMinimum.UseVisualStyleBackColor = true;
            this.radioButtonMinimum.CheckedChanged += new System.EventHandler(this.radioButtonMinimum_CheckedChanged);
            // 
            // checkBoxSDK
            // 
            resources.ApplyResources(this.checkBoxSDK, "checkBoxSDK");
            this.checkBoxSDK.Name = "checkBoxSDK";
            this.checkBoxSDK.UseVisualStyleBackColor = true;
            this.checkBoxSDK.CheckedChanged += new System.EventHandler(this.checkBoxSDK_CheckedChanged);
            // 
            // checkBoxBPP
            // 
            resources.ApplyResources(this.checkBoxBPP, "checkBoxBPP");
            this.checkBoxBPP.Name = "checkBoxBPP";
            this.checkBoxBPP.UseVisualStyleBackColor = true;
            this.checkBoxBPP.CheckedChanged += new System.EventHandler(this.checkBoxBPP_CheckedChanged);
            // 
            // labelFullDesc
            // 
            resources.ApplyResources(this.labelFullDesc, "labelFullDesc");
            this.labelFullDesc.Name = "labelFullDesc";
            // 
            // radioButtonFullInstall
            // 
            resources.ApplyResources(this.radioButtonFullInstall, "radioButtonFullInstall");
            this.radioButtonFullInstall.Checked = true;
            this.radioButtonFullInstall.Name = "radioButtonFullInstall";
            this.radioButtonFullInstall.TabStop = true;
            this.radioButtonFullInstall.UseVisualStyleBackColor = true;
            this.radioButtonFullInstall.CheckedChanged += new System.EventHandler(this.radioButtonFullInstall_CheckedChanged);
            // 
            // labelInstall
            // 
            resources.ApplyResources(this.labelInstall, "labelInstall");
            this.labelInstall.Name = "labelInstall";
            // 
            // tableLayoutPanelGSM
            // 
            resources.ApplyResources(this.tableLayoutPanelGSM, "tableLayoutPanelGSM");
            this.tableLayoutPanelGSM.Controls.Add(this.linkLabelNeedHelpLink, 1, 0);
            this.tableLayoutPanelGSM.Controls.Add(this.labelNeedHelpBold, 0, 0);
            this.tableLayoutPanelGSM.Name = "tableLayoutPanelGSM";
            // 
            // linkLabelNeedHelpLink
            // 
            this.linkLabelNeedHelpLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(161)))), ((int)(((byte)(27)))));
            resources.ApplyResources(this.linkLabelNeedHelpLink, "linkLabelNeedHelpLink");
            this.linkLabelNeedHelpLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(145)))), ((int)(((byte)(186)))));
            this.linkLabelNeedHelpLink.Name = "linkLabelNeedHelpLink";
            this.linkLabelNeedHelpLink.TabStop = true;
            this.linkLabelNeedHelpLink.UseCompatibleTextRendering = true;
            this.linkLabelNeedHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNeedHelpLink_LinkClicked);
            // 
            // labelNeedHelpBold
            // 
            resources.ApplyResources(this.labelNeedHelpBold, "labelNeedHelpBold");
            this.labelNeedHelpBold.Name = "labelNeedHelpBold";
            // 
            // TrialInstallationPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(493, 245);
            this.Name = "TrialInstallationPage";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelGSM.ResumeLayout(false);
            this.tableLayoutPanelGSM.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxBPP;
        private System.Windows.Forms.CheckBox checkBoxSDK;
        private System.Windows.Forms.RadioButton radioButtonMinimum;
        private System.Windows.Forms.Label labelMinimumDesc;
        private System.Windows.Forms.RadioButton radioButtonCustom;
        private System.Windows.Forms.Label labelCustomDesc;
        private System.Windows.Forms.Label labelNeedHelpBold;
        private InstallLinkLabel linkLabelNeedHelpLink;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelFullDesc;
        private System.Windows.Forms.RadioButton radioButtonFullInstall;
        private System.Windows.Forms.Label labelInstall;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGSM;
    }
}
