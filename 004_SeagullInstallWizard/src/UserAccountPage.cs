using System;
using System.Windows.Forms;

namespace Seagull.InstallWizard
{
    internal partial class UserAccountPage : InstallWizardPage 
    {
        /// <summary>
        /// Initializes a new instance of the UserAccountPage class.
        /// </summary>
        public UserAccountPage()
        {
            InitializeComponent();
        }

        #region Public members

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

        /// <summary>
        /// Called when the user navigates to the page.
        /// </summary>
        public override void OnShow()
        {
            // A height of 0 leaves the height unlimited. The width is capped at the panel's
            // current width so long resource text wraps instead of widening the page. This is set
            // on each show because the panel's width depends on the current layout.
            labelAccountMessage.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelUseDefault.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelServicesControlPanel.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelDifferentAccount.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            Wizard.PageTitle = Properties.Resources.UserAccountPageTitle;
        }

        /// <summary>
        /// Called when the user navigates away from the page and the Next 
        /// button has been pressed.
        /// </summary>
        /// <returns>True if it is ok to navigate to the next page,
        /// otherwise false.</returns>
        public override bool OnNext()
        {
            // Always allows moving on. The account choice is made through the two dialogs below,
            // which move the wizard forward themselves.
            return true;
        }

        #region Event handlers
        /// <summary>
        /// Only an OK result changes Context and advances the wizard. A cancelled dialog leaves the
        /// page and CreateAccount as they were.
        /// </summary>
        private void buttonSelectAccount_Click(Object sender, EventArgs e)
        {
            UserAccountPageSelectExisting accountPageSelect = new UserAccountPageSelectExisting(Context);
            accountPageSelect.ShowDialog(this);
            if(accountPageSelect.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                Context.CreateAccount = false;
                Wizard.ClickNextForUser();
            }
            accountPageSelect.Dispose();
        }
        /// <summary>
        /// Same flow as selecting an existing account, except that CreateAccount is set to true on
        /// OK.
        /// </summary>
        private void buttonCreateUser_Click(Object sender, EventArgs e)
        {
            UserAccountCreateUserForm createUserForm = new UserAccountCreateUserForm(Context);
            createUserForm.ShowDialog(this);
            if(createUserForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                Context.CreateAccount = true;
                Wizard.ClickNextForUser();
            }
            createUserForm.Dispose();
        }
        #endregion
        #endregion
    }
}
