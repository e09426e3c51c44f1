/*
 * Dialog that collects an account name and password and checks them with the Windows LogonUser
 * call before storing them in the shared installation context. A name with a backslash is split
 * into domain and user. A bare name is tried first against the machine's network domain, or the
 * machine name when there is none, and then against the local machine. Attemptlogin reports 0 for
 * success, -1 for rejected credentials and 1 when the call throws. validateUser turns that code
 * into an error message, or into stored credentials and closing with OK. Cancel clears the stored
 * credentials.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace Seagull.InstallWizard
{
    internal partial class UserAccountPageSelectExisting : InstallerForm
    {
        /// <summary>
        /// Context passed in at construction; it supplies prefilled credentials and receives the
        /// validated ones.
        /// </summary>
        InstallationContext _context;

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUser(
        string lpszUsername,
        string lpszDomain,
        string lpszPassword,
        int dwLogonType,
        int dwLogonProvider,
        out System.IntPtr phToken);

        [DllImport("kernel32",
         CharSet = CharSet.Auto,
         SetLastError = true)]
        public static extern bool CloseHandle(System.IntPtr hObject);

        public UserAccountPageSelectExisting(InstallationContext Context)
        {
            InitializeComponent();
            this._context = Context;
        }



        private void UserAccountPageSelectExisting_Load(object sender, EventArgs e)
        {
            // Prefills only when both name and password are already stored. Setting the text fires
            // the TextChanged handlers, which then enable OK.
            if (!string.IsNullOrEmpty(this._context.AccountUserName) && !string.IsNullOrEmpty(this._context.AccountPassword))
            {
                this.textBoxUsername.Text = this._context.AccountUserName;
                this.textBoxPassword.Text = this._context.AccountPassword;
            }
            this.ActiveControl = this.textBoxUsername;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {          

            // With an empty password the click does nothing.
            if (!string.IsNullOrEmpty(this.textBoxPassword.Text))
            {

                string userName = this.textBoxUsername.Text;
                string password = this.textBoxPassword.Text;

                int value;

                if (userName.StartsWith("\\"))
                {
                    userName = userName.TrimStart(("\\").ToCharArray());
                }

                if (userName.Contains("\\"))
                {
 #region parseUserInput
                    string[] usernameDomainArray = parseUserInput(userName);

                    if (usernameDomainArray.Length != 2)
                    {
                        value = 1;
                    }
                    else
                    {
                        // The first part is the domain and the second the user name; on success
                        // the stored name keeps the form the user typed.
                        value = Attemptlogin(usernameDomainArray[1], password, usernameDomainArray[0]);
                    }
#endregion
                }
                else
                {
 #region findDomainOrLocalMachine
                    value = Attemptlogin(userName, password, findDomainOrLocalMachine());
                    if (value == 0)
                    {
                        userName = findDomainOrLocalMachine() + "\\" + userName;
                    }
                    else if (value == -1)
                    {
                        // Only a rejected logon (-1) falls back to the machine name; an exception
                        // result (1) goes straight to the failure message.
                        value = Attemptlogin(userName, password, System.Environment.MachineName);

                        if (value == 0)
                        {
                            userName = System.Environment.MachineName + "\\" + userName;
                        }
                    }
#endregion    
                }

                validateUser(value, userName, password);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Clearing the stored credentials here means a cancelled dialog leaves none behind in
            // the context.
            this._context.AccountUserName = string.Empty;
            this._context.AccountPassword = string.Empty;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            SelectUserForm form = new SelectUserForm(this._context);
            form.ShowDialog(this);
            // Only the user name is read back from the context; the password box keeps whatever
            // was typed.
            if (form.DialogResult == DialogResult.OK)
            {               
                this.textBoxUsername.Text = this._context.AccountUserName;                
            }
            form.Dispose();
        }

        #region Helper Functions
        private string[] parseUserInput(string username)
        {
            return username.Split(("\\").ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        }

        private string findDomainOrLocalMachine()
        {
            string domain = IPGlobalProperties.GetIPGlobalProperties().DomainName;
            string localgroup = System.Environment.MachineName;

            // When DomainName is an empty string, the machine name is used instead.
            if (domain != "")
            {
                return domain;
            }
            else {
                return localgroup;
            }
        }

        private int Attemptlogin(string username, string password, string domain)
        {
            // The token from a successful logon only proves the credentials and is closed right
            // away.
            IntPtr tokenHandle = new IntPtr(0);
            const int LOGON32_PROVIDER_DEFAULT = 0;
            const int LOGON32_LOGON_INTERACTIVE = 2;
            try
            {
                if (LogonUser(username, domain, password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, out tokenHandle))
                {
                    CloseHandle(tokenHandle);                
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {              
                // Any exception from the native call gives 1 rather than -1, so the caller shows
                // the general failure text instead of the wrong-password text.
                return 1;
            }
        }

        private void validateUser(int value, string username, string password)
        {

            // Only code 0 stores the credentials and closes with OK. -1 and 1 show different error
            // texts under the same title and leave the dialog open for another try.
            switch (value)
            {
                case -1:
                    MessageBox.Show(this, Seagull.InstallWizard.Properties.Resources.UserAccountWarnIncorrectPassword, Seagull.InstallWizard.Properties.Resources.UserAccountWarnIncorrectPasswordTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 0:
                    _context.AccountUserName = username;
                    _context.AccountPassword = password;
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
                case 1:
                    MessageBox.Show(this, Seagull.InstallWizard.Properties.Resources.UserAccountWarnFailure, Seagull.InstallWizard.Properties.Resources.UserAccountWarnIncorrectPasswordTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }
        #endregion



        /// <summary>
        /// Both text handlers apply the same rule: OK is enabled only while name and password are
        /// both non-empty.
        /// </summary>
        private void textBoxUsername_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxUsername.Text) || string.IsNullOrEmpty(this.textBoxPassword.Text))
            {
                this.buttonOK.Enabled = false;
            }
            else
            {
                this.buttonOK.Enabled = true;
            }
        }

        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxUsername.Text) || string.IsNullOrEmpty(this.textBoxPassword.Text))
            {
                this.buttonOK.Enabled = false;
            }
            else
            {
                this.buttonOK.Enabled = true;
            }
        }
    }
}
