/*
 * Shows a dialog that collects a new local account name and password, checks them, and on success
 * writes a machine-qualified name and the password into the shared installation context before
 * closing with OK. The OK handler first requires all three boxes filled and the two passwords
 * equal. It then asks WMI whether a local account with that name exists, has a native routine
 * judge the password, and rejects names that contain listed characters. The first failed check
 * picks the warning text. The three TextChanged handlers enable OK only while every box holds
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Management;
using System.Runtime.InteropServices;
using Seagull.InstallWizard.Properties;

namespace Seagull.InstallWizard
{
    internal class UserAccountCreateUserForm : InstallerForm
    {
        /// <summary>
        /// Returns a status code; the OK handler treats zero as an acceptable password, maps 2245
        /// to the short-password warning and any other nonzero value to the complexity warning.
        /// </summary>
        [DllImport("InstallerSupport.dll", EntryPoint = "ValidatePassword", CharSet = CharSet.Unicode)]
        public static extern uint ValidatePassword(string password);

        /// <summary>
        /// Set once in the constructor and written only when every check in the OK handler passes.
        /// </summary>
        private InstallationContext _context;

        private IContainer components;
        private TextBox textBoxPassword;
        private Label labelPasswordTitle;
        private Button buttonOK;
        private Button buttonCancel;
        private Label labelWarning;
        private TextBox textBoxUsername;
        private Label labelUserName;
        private TextBox textBoxConfirmPassword;
        private Label labelConfirmPassword;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelButtons;
        private TableLayoutPanel tableLayoutPanelTextBoxes;

        public UserAccountCreateUserForm(InstallationContext Context)
        {
            InitializeComponent();
            _context = Context;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            bool bFound = false;

            if (!String.IsNullOrEmpty(textBoxUsername.Text) &&
                !String.IsNullOrEmpty(textBoxPassword.Text) &&
                !String.IsNullOrEmpty(textBoxConfirmPassword.Text) &&
                textBoxPassword.Text == textBoxConfirmPassword.Text)
            {
                //check whether the user name already exists on the machine
                string sEscapedUsername = textBoxUsername.Text.Replace("\\", "\\\\").Replace("'", "\\'");
                // Before this line, backslashes are doubled and single quotes escaped so the name
                // can sit inside a quoted WQL literal, e.g. O'Brien becomes O\'Brien. Filtering
                // Domain by the machine name limits matches to local accounts.
                SelectQuery Query = new SelectQuery("Win32_UserAccount", String.Format("Name='{0}' AND Domain='{1}'", sEscapedUsername, Environment.MachineName));

                try
                {
                    // If the query or enumeration throws, the empty catch leaves bFound false, so
                    // this check then does not block the name.
                    using (ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query))
                    using (ManagementObjectCollection Logons = Searcher.Get())
                    foreach (ManagementObject Logon in Logons)
                    {
                        // Both sides are lowercased, so a returned account differing only in case
                        // still counts as existing.
                        if (Logon["Name"].ToString().ToLowerInvariant() == textBoxUsername.Text.ToLowerInvariant())
                        {
                            bFound = true;
                        }
                    }
                }
                catch
                {
                    //intentionally empty
                }

                // Starts at zero so that a skipped or failing native call leaves the password
                // treated as accepted.
                uint nPasswordStatus = 0;

                try
                {
                    if (Environment.OSVersion.Version.Major >= 5)
                    {
                        // The native check runs for major version 5 or higher except 5.1; for
                        // example 6.1 calls it, while 5.1 and 4.0 skip it.
                        if (Environment.OSVersion.Version.Major != 5 || Environment.OSVersion.Version.Minor != 1)
                        {
                            nPasswordStatus = ValidatePassword(textBoxPassword.Text);
                        }
                    }
                }
                catch
                {
                    //intentionally empty
                }

                // A single occurrence of any of these characters anywhere in the name marks it
                // invalid.
                char[] sBadUsernameChars = new char[] { '"', '/', '\\', '[', ']', ':', ';', '|', '=', ',', '+', '*', '?', '<', '>' };
                bool bVaildUsername = true;

                foreach (char sBadChar in sBadUsernameChars)
                {
                    if (textBoxUsername.Text.Contains(sBadChar.ToString()))
                    {
                        bVaildUsername = false;
                    }
                }
                // All three checks must pass; otherwise the dialog stays open with a warning.
                if (!bFound && nPasswordStatus == 0 && bVaildUsername)
                {
                    //the user name does not exist and the password is valid.
                    //set the variables in the context so that we can create the user
                    _context.AccountUserName = String.Format("{0}\\{1}", Environment.MachineName, textBoxUsername.Text);
                    // The name is stored qualified with the machine, e.g. PC01\svc, and the
                    // password exactly as typed.
                    _context.AccountPassword = textBoxPassword.Text;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    labelWarning.Visible = true;

                    // Warnings follow a fixed precedence: an existing account beats bad
                    // characters, which beat a rejected password.
                    if (bFound)
                    {
                        labelWarning.Text = Resources.UserAccountWarnUserExsits;
                    }
                    else if (!bVaildUsername)
                    {
                        labelWarning.Text = Resources.UserAccountWarnUserNameInvalid;
                    }
                    else if (nPasswordStatus != 0)
                    {
                        if (nPasswordStatus == 2245)
                        {
                            labelWarning.Text = Resources.UserAccountWarnShortPassword;
                        }
                        else
                        {
                            labelWarning.Text = Resources.UserAccountWarnComplexPassword;
                        }
                    }
                }
            }
            else
            {
                // These tests do not use else, so each overwrites the label and the last failure
                // wins. A mismatch beats an empty password, which beats an empty name. When both
                // passwords are empty they match, so the empty-password text shows.
                labelWarning.Visible = true;
                if (String.IsNullOrEmpty(textBoxUsername.Text))
                {
                    labelWarning.Text = Resources.UserAccountWarnEnterUser;
                }
                if (String.IsNullOrEmpty(textBoxPassword.Text))
                {
                    labelWarning.Text = Resources.UserAccountWarnEnterPassword;
                }
                if (textBoxPassword.Text != textBoxConfirmPassword.Text)
                {
                    labelWarning.Text = Resources.BarTenderPrintPortalPagePasswordDoesNotMatch;
                }
            }
        }

        private void UserAccountCreateUserForm_Load(object sender, EventArgs e)
        {
            // Keeps the warning hidden until a failed OK click makes it visible.
            labelWarning.Visible = false;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            // The same condition appears in all three TextChanged handlers. It ignores whether the
            // passwords match; that is left to the OK handler.
            if (!String.IsNullOrEmpty(textBoxUsername.Text)
                && !String.IsNullOrEmpty(textBoxPassword.Text)
                && !String.IsNullOrEmpty(textBoxConfirmPassword.Text))
            {
                buttonOK.Enabled = true;
            }
            else
            {
                buttonOK.Enabled = false;
            }
        }

        private void textBoxUsername_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textBoxUsername.Text)
                && !String.IsNullOrEmpty(textBoxPassword.Text)
                && !String.IsNullOrEmpty(textBoxConfirmPassword.Text))
            {
                buttonOK.Enabled = true;
            }
            else
            {
                buttonOK.Enabled = false;
            }
        }

        private void textBoxConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textBoxUsername.Text)
                && !String.IsNullOrEmpty(textBoxPassword.Text)
                && !String.IsNullOrEmpty(textBoxConfirmPassword.Text))
            {
                buttonOK.Enabled = true;
            }
            else
            {
                buttonOK.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies localized layout and text from resources, and wires the
        /// handlers. Both password boxes mask input. OK is the AcceptButton, so Enter runs the full
        /// validation, and Cancel is the CancelButton for Escape.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserAccountCreateUserForm));
            this.textBoxPassword = new TextBox();
            this.labelPasswordTitle = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.textBoxUsername = new TextBox();
            this.labelUserName = new Label();
            this.textBoxConfirmPassword = new TextBox();
            this.labelConfirmPassword = new Label();
            this.labelWarning = new Label();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.tableLayoutPanelTextBoxes = new TableLayoutPanel();
            this.tableLayoutPanelButtons = new TableLayoutPanel();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelTextBoxes.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // textBoxPassword
            //
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.TextChanged += new EventHandler(this.textBoxPassword_TextChanged);
            //
            // labelPasswordTitle
            //
            resources.ApplyResources(this.labelPasswordTitle, "labelPasswordTitle");
            this.labelPasswordTitle.Name = "labelPasswordTitle";
            //
            // buttonOK
            //
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            //
            // textBoxUsername
            //
            resources.ApplyResources(this.textBoxUsername, "textBoxUsername");
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.TextChanged += new EventHandler(this.textBoxUsername_TextChanged);
            //
            // labelUserName
            //
            resources.ApplyResources(this.labelUserName, "labelUserName");
            this.labelUserName.Name = "labelUserName";
            //
            // textBoxConfirmPassword
            //
            resources.ApplyResources(this.textBoxConfirmPassword, "textBoxConfirmPassword");
            this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
            this.textBoxConfirmPassword.UseSystemPasswordChar = true;
            this.textBoxConfirmPassword.TextChanged += new EventHandler(this.textBoxConfirmPassword_TextChanged);
            //
            // labelConfirmPassword
            //
            resources.ApplyResources(this.labelConfirmPassword, "labelConfirmPassword");
            this.labelConfirmPassword.Name = "labelConfirmPassword";
            //
            // labelWarning
            //
            resources.ApplyResources(this.labelWarning, "labelWarning");
            this.labelWarning.ForeColor = Color.Red;
            this.labelWarning.Name = "labelWarning";
            //
            // tableLayoutPanelMain
            //
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelTextBoxes, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelWarning, 0, 1);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            //
            // tableLayoutPanelTextBoxes
            //
            resources.ApplyResources(this.tableLayoutPanelTextBoxes, "tableLayoutPanelTextBoxes");
            this.tableLayoutPanelTextBoxes.Controls.Add(this.textBoxPassword, 1, 1);
            this.tableLayoutPanelTextBoxes.Controls.Add(this.labelUserName, 0, 0);
            this.tableLayoutPanelTextBoxes.Controls.Add(this.labelPasswordTitle, 0, 1);
            this.tableLayoutPanelTextBoxes.Controls.Add(this.textBoxUsername, 1, 0);
            this.tableLayoutPanelTextBoxes.Controls.Add(this.textBoxConfirmPassword, 1, 2);
            this.tableLayoutPanelTextBoxes.Controls.Add(this.labelConfirmPassword, 0, 2);
            this.tableLayoutPanelTextBoxes.Name = "tableLayoutPanelTextBoxes";
            //
            // tableLayoutPanelButtons
            //
            resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
            this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            //
            // UserAccountCreateUserForm
            //
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAccountCreateUserForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.UserAccountCreateUserForm_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelTextBoxes.ResumeLayout(false);
            this.tableLayoutPanelTextBoxes.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
