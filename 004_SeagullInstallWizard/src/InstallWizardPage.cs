/*
 * Base class for wizard pages. The host sets Wizard, Context reads through it, and the virtual
 * hooks default to allowing every step.
 */
using System;
using System.Windows.Forms;

namespace Seagull.InstallWizard
{
    internal class InstallWizardPage : UserControl
    {
        InstallWizardForm _wizard = null;

        public InstallWizardPage()
        {
            InitializeComponent();
        }

        public InstallWizardForm Wizard
        {
            get { return _wizard; }
            set { _wizard = value; }
        }

        public InstallationContext Context
        {
            // Wizard must be assigned before Context is read; with a null Wizard this throws
            // NullReferenceException.
            get { return Wizard.Context; }
        }

        public virtual void OnShow()
        {
        }

        /// <summary>
        /// Subclasses override these hooks; FinishedPage returns false from OnBack.
        /// </summary>
        public virtual Boolean OnBack()
        {
            return true;
        }

        public virtual Boolean OnNext()
        {
            return true;
        }

        public virtual Boolean OnCancel()
        {
            return true;

        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallWizardPage));
            this.SuspendLayout();
            // 
            // InstallWizardPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.MinimumSize = new System.Drawing.Size(150, 150);
            this.Name = "InstallWizardPage";
            this.ResumeLayout(false);
        }
    }
}
