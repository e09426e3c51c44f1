using System.Windows.Forms;

namespace Seagull.InstallWizard
{
    class DeactivationWizardPage : InstallWizardPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DeactivationWizardPage()
        {
            InitializeComponent();
        }

        public override void OnShow()
        {
            this.Wizard.PageTitle = Properties.Resources.DeactivationWizardPageTitle;
            InstallWizard.ShowWindow(this.Context.WaitDialogProcessName, 0);
        }

        public override bool OnNext()
        {
            this.Context.BackupFormats = true;
            this.Context.BackupPreferences = true;

            if (this.radioButtonRefund.Checked)
            {
                this.Context.BackupFormats = false;
                this.Context.BackupPreferences = false;
            }

            if (this.radioButtonDeactivate.Checked || this.radioButtonRefund.Checked)
            {
                try
                {
                    if (this.Context.IsActivated)
                    {
                        System.Diagnostics.Process activationWizardProcess = new System.Diagnostics.Process();
                        activationWizardProcess.StartInfo.UseShellExecute = false;
                        activationWizardProcess.StartInfo.FileName = System.IO.Path.Combine(this.Context.InstallPath,"ActivationWizard.exe");
                        activationWizardProcess.StartInfo.Arguments = string.Format(@"Deactivate");
                        activationWizardProcess.Start();
                        activationWizardProcess.WaitForExit();
                        activationWizardProcess.Dispose();
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            return true;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeactivationWizardPage));
            this.radioButtonDeactivate = new System.Windows.Forms.RadioButton();
            this.radioButtonSkipDeactivation = new System.Windows.Forms.RadioButton();
            this.radioButtonRefund = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelDeactivateWarning = new System.Windows.Forms.Label();
            this.labelDeactivationText = new System.Windows.Forms.Label();
            this.tableLayoutPanelRadioButtons = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelRadioButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonDeactivate
            // 
            resources.ApplyResources(this.radioButtonDeactivate, "radioButtonDeactivate");
            this.radioButtonDeactivate.Checked = true;
            this.radioButtonDeactivate.Name = "radioButtonDeactivate";
            this.radioButtonDeactivate.TabStop = true;
            this.radioButtonDeactivate.UseVisualStyleBackColor = true;
            // 
            // radioButtonSkipDeactivation
            // 
            resources.ApplyResources(this.radioButtonSkipDeactivation, "radioButtonSkipDeactivation");
            this.radioButtonSkipDeactivation.Name = "radioButtonSkipDeactivation";
            this.radioButtonSkipDeactivation.TabStop = true;
            this.radioButtonSkipDeactivation.UseVisualStyleBackColor = true;
            // 
            // radioButtonRefund
            // 
            resources.ApplyResources(this.radioButtonRefund, "radioButtonRefund");
            this.radioButtonRefund.Name = "radioButtonRefund";
            this.radioButtonRefund.TabStop = true;
            this.radioButtonRefund.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.labelDeactivateWarning, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.labelDeactivationText, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelRadioButtons, 0, 3);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // labelDeactivateWarning
            // 
            resources.ApplyResources(this.labelDeactivateWarning, "labelDeactivateWarning");
            this.labelDeactivateWarning.Name = "labelDeactivateWarning";
            // 
            // labelDeactivationText
            // 
            resources.ApplyResources(this.labelDeactivationText, "labelDeactivationText");
            this.labelDeactivationText.Name = "labelDeactivationText";
            // 
            // tableLayoutPanelRadioButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelRadioButtons, "tableLayoutPanelRadioButtons");
            this.tableLayoutPanelRadioButtons.Controls.Add(this.radioButtonDeactivate, 1, 1);
            this.tableLayoutPanelRadioButtons.Controls.Add(this.radioButtonSkipDeactivation, 1, 0);
            this.tableLayoutPanelRadioButtons.Controls.Add(this.radioButtonRefund, 1, 2);
            this.tableLayoutPanelRadioButtons.Name = "tableLayoutPanelRadioButtons";
            // 
            // DeactivationWizardPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(480, 240);
            this.Name = "DeactivationWizardPage";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelRadioButtons.ResumeLayout(false);
            this.tableLayoutPanelRadioButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonDeactivate;
        private System.Windows.Forms.RadioButton radioButtonSkipDeactivation;
        private System.Windows.Forms.RadioButton radioButtonRefund;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelDeactivationText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRadioButtons;
        private System.Windows.Forms.Label labelDeactivateWarning;
    }
}
