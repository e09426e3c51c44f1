using System;
using System.Management;
using System.Windows.Forms;
using Seagull.InstallWizard.Properties;

namespace Seagull.InstallWizard
{
    /// <summary>
    /// Dialog that lists the computer's user accounts and, on OK, writes the chosen one into the
    /// installation context as MACHINE\name.
    /// </summary>
    internal partial class SelectUserForm : InstallerForm
    {
        /// <summary>
        /// The chosen account is written to this shared context.
        /// </summary>
        InstallationContext _context;

        public SelectUserForm(InstallationContext Context)
        {
            InitializeComponent();
            this._context = Context;
        }

        private void SelectUserForm_Shown(object sender, EventArgs e)
        {
            // The gathering text is painted first, since the lookup can take a while.
            this.Refresh();
            string machineName = Environment.MachineName.Replace("\\", "\\\\").Replace("'", "\\'");
            // If the WMI query fails, the list stays empty.
            try
            {
                SelectQuery query = new SelectQuery("Win32_UserAccount", String.Format("Domain='{0}'", machineName));
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                foreach (ManagementObject account in searcher.Get())
                {
                    this.listBoxUsers.Items.Add(String.Format("{0}\\{1}", Environment.MachineName, account["Name"]));
                }
            }
            catch
            {
                //intentionally empty
            }
            this.labelUsers.Text = (this.listBoxUsers.Items.Count > 0) ? Resources.SelectUsersUsers : Resources.SelectUsersNoUsersFound;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Without a chosen account the dialog stays open and asks for one.
            if (this.listBoxUsers.SelectedItem == null)
            {
                this.labelWarning.Text = Resources.UserAccountWarnSelectUser;
                this.labelWarning.Visible = true;
                return;
            }
            this._context.AccountUserName = this.listBoxUsers.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
