namespace Seagull.InstallWizard
{
    partial class BarTenderPrintPortalPage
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarTenderPrintPortalPage));
            this.labelBPPMessage = new System.Windows.Forms.Label();
            this.labelAccountDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelPassword = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelConfirmPassword = new System.Windows.Forms.Label();
            this.tableLayoutPanelPage = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPassword.SuspendLayout();
            this.tableLayoutPanelPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBPPMessage
            // 
            resources.ApplyResources(this.labelBPPMessage, "labelBPPMessage");
            this.labelBPPMessage.Name = "labelBPPMessage";
            // 
            // labelAccountDescription
            // 
            resources.ApplyResources(this.labelAccountDescription, "labelAccountDescription");
            this.labelAccountDescription.Name = "labelAccountDescription";
            // 
            // tableLayoutPanelPassword
            // 
            resources.ApplyResources(this.tableLayoutPanelPassword, "tableLayoutPanelPassword");
            this.tableLayoutPanelPassword.Controls.Add(this.textBoxConfirmPassword, 1, 1);
            this.tableLayoutPanelPassword.Controls.Add(this.textBoxPassword, 1, 0);
            this.tableLayoutPanelPassword.Controls.Add(this.labelPassword, 0, 0);
            this.tableLayoutPanelPassword.Controls.Add(this.labelConfirmPassword, 0, 1);
            this.tableLayoutPanelPassword.Name = "tableLayoutPanelPassword";
            // 
            // textBoxConfirmPassword
            // 
            resources.ApplyResources(this.textBoxConfirmPassword, "textBoxConfirmPassword");
            this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
            this.textBoxConfirmPassword.UseSystemPasswordChar = true;
            this.textBoxConfirmPassword.TextChanged += new System.EventHandler(this.textBoxConfirmPassword_TextChanged);
            this.textBoxConfirmPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxConfirmPassword_KeyPress);
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // labelConfirmPassword
            // 
            resources.ApplyResources(this.labelConfirmPassword, "labelConfirmPassword");
            this.labelConfirmPassword.Name = "labelConfirmPassword";
            // 
            // tableLayoutPanelPage
            // 
            resources.ApplyResources(this.tableLayoutPanelPage, "tableLayoutPanelPage");
            this.tableLayoutPanelPage.Controls.Add(this.labelBPPMessage, 0, 0);
            this.tableLayoutPanelPage.Controls.Add(this.labelAccountDescription, 0, 1);
            this.tableLayoutPanelPage.Controls.Add(this.tableLayoutPanelPassword, 0, 3);
            this.tableLayoutPanelPage.Name = "tableLayoutPanelPage";
            // 
            // BarTenderPrintPortalPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelPage);
            this.MinimumSize = new System.Drawing.Size(480, 279);
            this.Name = "BarTenderPrintPortalPage";
            resources.ApplyResources(this, "$this");
            this.tableLayoutPanelPassword.ResumeLayout(false);
            this.tableLayoutPanelPassword.PerformLayout();
            this.tableLayoutPanelPage.ResumeLayout(false);
            this.tableLayoutPanelPage.PerformLayout();
            this.ResumeLayout(false);

        }//InitializeComponent


        #endregion

        private System.Windows.Forms.Label labelBPPMessage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPassword;
        private System.Windows.Forms.TextBox textBoxConfirmPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelConfirmPassword;
        private System.Windows.Forms.Label labelAccountDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPage;

    }//partial class
}//namespace
