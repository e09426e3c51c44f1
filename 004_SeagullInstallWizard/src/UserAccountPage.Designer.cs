namespace Seagull.InstallWizard
{
    partial class UserAccountPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAccountPage));
            this.labelAccountMessage = new System.Windows.Forms.Label();
            this.labelUseDefault = new System.Windows.Forms.Label();
            this.labelServicesControlPanel = new System.Windows.Forms.Label();
            this.labelDifferentAccount = new System.Windows.Forms.Label();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSelectAccount = new System.Windows.Forms.Button();
            this.buttonCreateUser = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAccountMessage
            // 
            resources.ApplyResources(this.labelAccountMessage, "labelAccountMessage");
            this.labelAccountMessage.Name = "labelAccountMessage";
            // 
            // labelUseDefault
            // 
            resources.ApplyResources(this.labelUseDefault, "labelUseDefault");
            this.labelUseDefault.Name = "labelUseDefault";
            // 
            // labelServicesControlPanel
            // 
            resources.ApplyResources(this.labelServicesControlPanel, "labelServicesControlPanel");
            this.labelServicesControlPanel.Name = "labelServicesControlPanel";
            // 
            // labelDifferentAccount
            // 
            resources.ApplyResources(this.labelDifferentAccount, "labelDifferentAccount");
            this.labelDifferentAccount.Name = "labelDifferentAccount";
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
            this.tableLayoutPanelButtons.Controls.Add(this.buttonSelectAccount, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCreateUser, 0, 0);
            this.tableLayoutPanelButtons.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            // 
            // buttonSelectAccount
            // 
            resources.ApplyResources(this.buttonSelectAccount, "buttonSelectAccount");
            this.buttonSelectAccount.Name = "buttonSelectAccount";
            this.buttonSelectAccount.UseVisualStyleBackColor = true;
            this.buttonSelectAccount.Click += new System.EventHandler(this.buttonSelectAccount_Click);
            // 
            // buttonCreateUser
            // 
            resources.ApplyResources(this.buttonCreateUser, "buttonCreateUser");
            this.buttonCreateUser.Name = "buttonCreateUser";
            this.buttonCreateUser.UseVisualStyleBackColor = true;
            this.buttonCreateUser.Click += new System.EventHandler(this.buttonCreateUser_Click);
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.labelDifferentAccount, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelServicesControlPanel, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelUseDefault, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelAccountMessage, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 5);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // UserAccountPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(480, 245);
            this.Name = "UserAccountPage";
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelButtons.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAccountMessage;
        private System.Windows.Forms.Button buttonCreateUser;
        private System.Windows.Forms.Button buttonSelectAccount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.Label labelUseDefault;
        private System.Windows.Forms.Label labelDifferentAccount;
        private System.Windows.Forms.Label labelServicesControlPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
    }
}
