/*
 * Wizard page that sets up the password for the local IIS_WebPrint account used by the print
 * portal. OnShow looks in the registry for an IIS web root and major version, asks WMI whether
 * that account already exists on this machine, and on Windows 6.0 lists missing IIS components. It
 * then either hides the password fields behind a notice, or shows one box for an existing account
 * or two boxes for a new one. The text-changed handlers turn Next on once the needed boxes are
 * filled. OnNext tests an existing account's password with LogonUser, or passes a new one to
 * ValidatePassword, and then stores it in Context.BPPPassword; the two static flags that OnShow
 * sets steer both OnNext and the handlers.
 */
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Management;
using Microsoft.Win32;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Seagull.InstallWizard.Properties;

namespace Seagull.InstallWizard
{
    internal partial class BarTenderPrintPortalPage : InstallWizardPage
    {
        /// <summary>
        /// Win32 logon call, used by OnNext only to test a password, with logon type 2
        /// (interactive) and provider 0 (default); the token it returns is not otherwise used.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        /// <summary>
        /// OnNext treats a return of 0 as accepted, 2245 as too short, and any other nonzero code
        /// as not complex enough.
        /// </summary>
        [DllImport("InstallerSupport.dll", CharSet = CharSet.Unicode)]
        public static extern uint ValidatePassword(string password);

        /// <summary>
        /// Reads a DWORD from the named key and value; CheckRegistryForIISComponent treats any
        /// nonzero result as installed.
        /// </summary>
        [DllImport("InstallerSupport.dll", CharSet = CharSet.Unicode)]
        public static extern uint GetDWORDRegKey(string pKeyName, string strValueName);

        /// <summary>
        /// Both flags are static, so they outlive a single page instance and keep their value
        /// across repeat visits; nothing in this class sets either back to false. isIIS is set by
        /// the web-root probe or by the OS version rule in OnShow, and hasBPPAccount is set when
        /// WMI finds the IIS_WebPrint user.
        /// </summary>
        private static bool isIIS;
        private static bool hasBPPAccount;

        public BarTenderPrintPortalPage()
        {
            InitializeComponent();
        }//constructor

        /// <summary>
        /// Going back puts back the normal Next caption that OnShow replaced with Install.
        /// </summary>
        public override bool OnBack()
        {

            Wizard.NextButtonToNext();
            return true;
        }//OnBack

        /// <summary>
        /// Returns true only after storing the password in Context.BPPPassword; every rejection
        /// shows a message and returns false, so the wizard stays on this page.
        /// </summary>
        public override bool OnNext()
        {

            bool isValid = false;

            if (hasBPPAccount)
            {
                try
                {
                    IntPtr hAccountToken;

                    // Success means the typed password logs on the existing IIS_WebPrint account
                    // of this machine; a false return and any exception from the call both count
                    // as invalid.
                    if (LogonUser("IIS_WebPrint", System.Environment.MachineName, textBoxPassword.Text, 2, 0, out hAccountToken))
                    {
                        isValid = true;
                    }
                    else
                    {
                        isValid = false;
                    }
                }
                catch
                {
                    isValid = false;
                }

            }

            // The blank check comes after the logon attempt, so an empty box is reported as blank
            // rather than as incorrect.
            if (hasBPPAccount)
            {
                if (String.IsNullOrEmpty(textBoxPassword.Text))
                {
                    MessageBox.Show(Resources.BarTenderPrintPortalPageBlankPassword);
                    return false;
                }
                else
                {
                    if (isValid)
                    {
                        Context.BPPPassword = textBoxPassword.Text;
                        return true;
                    }
                    else
                    {
                        MessageBox.Show(Resources.BarTenderPrintPortalPageIncorrectPassword);
                        return false;
                    }

                }
            }
            else
            {
                if (String.IsNullOrEmpty(textBoxPassword.Text))
                {
                    MessageBox.Show(Resources.BarTenderPrintPortalPageBlankPassword);
                    return false;
                }
                else
                {
                    // Password and confirmation must be equal, compared ordinally and
                    // case-sensitively, before ValidatePassword is consulted.
                    if (textBoxPassword.Text == textBoxConfirmPassword.Text)
                    {
                        uint passwordTest = 0;
                        try
                        {
                            // ValidatePassword runs only on major version 5 or higher and not on
                            // 5.1, so 5.1 or 4.0 skip it while 6.1 calls it. A skipped call or a
                            // swallowed exception leaves passwordTest at 0, which accepts the
                            // password.
                            if (Environment.OSVersion.Version.Major >= 5)
                            {
                                if (Environment.OSVersion.Version.Major != 5 || Environment.OSVersion.Version.Minor != 1)
                                {
                                    passwordTest = ValidatePassword(textBoxPassword.Text);
                                }
                            }
                        }
                        catch
                        {
                        }
                        if (passwordTest == 0)
                        {
                            Context.BPPPassword = textBoxPassword.Text;
                            return true;
                        }
                        else if (passwordTest == 2245)//NERR_PASSWORD_TOO_SHORT
                        {
                            MessageBox.Show(Resources.UserAccountWarnShortPassword);
                            return false;
                        }
                        else
                        {
                            MessageBox.Show(Resources.UserAccountWarnComplexPassword);
                            return false;
                        }

                    }
                    else
                    {
                        MessageBox.Show(Resources.BarTenderPrintPortalPagePasswordDoesNotMatch);
                        return false;
                    }
                }
            }
        }//OnNext


        public override void OnShow()
        {
            Wizard.NextButtonToInstall();
            Wizard.NextEnabled = false;
            // Next stays disabled and a loading message shows until the checks below decide the
            // page's state; giving both labels the panel's width as their minimum makes their text
            // span the panel.
            labelBPPMessage.Text = string.Format("{0}...", Resources.SelectUsersLoading);
            labelBPPMessage.MinimumSize = new System.Drawing.Size(tableLayoutPanelPage.Width, 0);
            labelAccountDescription.MinimumSize = new System.Drawing.Size(tableLayoutPanelPage.Width, 0);

            string webLocation = string.Empty;

            // IIS counts as present when the InetStp key has a PathWWWRoot value; a missing key or
            // value throws inside the try, is swallowed, and leaves webLocation empty, so isIIS is
            // not set here.
            RegistryKey k = Registry.LocalMachine;
            try
            {
                using (RegistryKey inetStp = k.OpenSubKey(@"Software\Microsoft\InetStp", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues))
                {
                    webLocation = inetStp.GetValue("PathWWWRoot").ToString();

                    k = inetStp.OpenSubKey(@"Software\Microsoft\InetStp\Components", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues);
                }

            }
            catch
            {
            }
            finally
            {
                // Closing the root key that k starts as does nothing.
                if (k != null)
                {
                    k.Close();
                }
                if (!String.IsNullOrEmpty(webLocation))
                {
                    isIIS = true;
                    Context.IISLocation = webLocation;
                }
            }

            // MajorVersion is copied to Context.IISVersion only when it was read; any failure is
            // swallowed and leaves the context unchanged.
            string iisVersion = String.Empty;
            if (isIIS)
            {
                k = Registry.LocalMachine;
                try
                {
                    k = k.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\W3SVC\Parameters", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues);
                    iisVersion = k.GetValue("MajorVersion").ToString();
                }
                catch
                {
                }
                finally
                {
                    if (k != null)
                    {
                        k.Close();
                    }
                    if (!String.IsNullOrEmpty(iisVersion))
                    {
                        Context.IISVersion = iisVersion;
                    }
                }
            }

            if (isIIS)
            {
                //Initializing a ManagementObjectSearcher object to query for user where the name is "IIS_WebPrint" for when this system already had the Print Portal
                string machineName = Environment.MachineName.Replace("\\", "\\\\").Replace("'", "\\'");
                // The machine name sits inside a quoted WQL literal, so backslashes and single
                // quotes are escaped first; a name such as AB'C becomes AB\'C.
                SelectQuery query = new SelectQuery("Win32_UserAccount", String.Format("Name='IIS_WEBPRINT' AND Domain='{0}'", machineName));

                try
                {
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
                    using (ManagementObjectCollection results = searcher.Get())
                    {
                        // Each returned name is compared again in lower case; an empty result set
                        // leaves hasBPPAccount as it was.
                        foreach (ManagementObject result in results)
                        {
                            //if there's a result, then the user by that name exists.
                            if (result["Name"].ToString().ToLowerInvariant() == "iis_webprint")
                            {
                                hasBPPAccount = true;
                            }
                        }//foreach
                    }
                }
                catch
                {
                }
            }//if (isIIS)

            // Only major and minor are kept, so a build such as 6.0.6002 compares equal to 6.0
            // below.
            Version requiredOs = new Version(Environment.OSVersion.Version.Major, Environment.OSVersion.Version.Minor);

            // On any OS version other than 6.0, isIIS is set here whatever the registry probe
            // found, so only 6.0 can reach the no-IIS branch further down.
            if (requiredOs.CompareTo(new Version(6, 0)) != 0)
            {
                isIIS = true;
            }

            if (isIIS)
            {
                // if OS version is 6.0, we may have missing components
                if (requiredOs.CompareTo(new Version(6, 0)) == 0)
                {
                    List<IISComponent> missingComponents = FindMissingIISComponents();

                    if (missingComponents.Count > 0)
                    {
                        Wizard.PageTitle = Resources.BarTenderPrintPortalPageTitleIISNotInstalled;
                        labelBPPMessage.Text = String.Format("{0}{1}{1}{2}", Resources.BarTenderPrintPortalPageMissingFeatures, Resources.NewLine, Resources.BarTenderPrintPortalPageIISFeaturesNotInstalled);

                        ResourceManager rm = new ResourceManager("Seagull.InstallWizard.Properties.Resources", Assembly.GetExecutingAssembly());

                        // Each missing component adds one line, looked up by a resource name built
                        // from the enum value; AspNet, for example, gives
                        // BarTenderPrintPortalPageIISComponentAspNet.
                        foreach (IISComponent comp in missingComponents)
                        {
                            labelBPPMessage.Text += String.Format("{0}{1}", Resources.NewLine, (string)rm.GetObject(String.Format("BarTenderPrintPortalPageIISComponent{0}", comp.ToString())));
                        }

                        tableLayoutPanelPassword.Visible = false;
                        // Returning here leaves the password fields hidden and Next disabled, so
                        // the user cannot go on from this page.
                        return;

                    }//if (missingComponents...
                }//if (requiredOs.CompareTo(new Version(6, 0)) == 0)

                // An existing account needs only its current password, so the confirm box and its
                // label are hidden; on a return visit Next is enabled at once if a password is
                // already typed.
                if (hasBPPAccount)
                {
                    Wizard.PageTitle = Resources.BarTenderPrintPortalPageTitle;
                    labelBPPMessage.Text = Resources.BarTenderPrintPortalPageIISFoundWithAccount;
                    // The longer text takes two lines; the height is doubled only on the first
                    // visit, while the label still has its own text.
                    if (labelPassword.Text != Resources.BarTenderPrintPortalPageExistingPassword)
                    {
                        labelPassword.Text = Resources.BarTenderPrintPortalPageExistingPassword;
                        labelPassword.Height = labelPassword.Height * 2;
                    }
                    tableLayoutPanelPassword.Visible = true;
                    textBoxConfirmPassword.Visible = false;
                    labelConfirmPassword.Visible = false;
                    if (!String.IsNullOrEmpty(textBoxPassword.Text))
                    {
                        Wizard.NextEnabled = true;
                    }
                }
                else
                {
                    Wizard.PageTitle = Resources.BarTenderPrintPortalPageTitle;
                    labelBPPMessage.Text = Resources.BarTenderPrintPortalPageIISFoundNoAccount;
                    // On 6.0 the message also asks the user to specify a password.
                    if (requiredOs.CompareTo(new Version(6, 0)) == 0)
                    {
                        labelBPPMessage.Text = string.Format("{0}{1}{2}{3}", Resources.BarTenderPrintPortalPageIISFoundNoAccount, Resources.NewLine, Resources.NewLine, Resources.BarTenderPrintPortalPageSpecifyPassword);
                    }
                    tableLayoutPanelPassword.Visible = true;
                    // A new account needs both boxes filled before Next turns on; OnNext then
                    // checks that they match.
                    if (!String.IsNullOrEmpty(textBoxPassword.Text) && !String.IsNullOrEmpty(textBoxConfirmPassword.Text))
                    {
                        Wizard.NextEnabled = true;
                    }
                }

            }//isIIS
            else//if !isIIS
            {
                // no IIS, notify
                if (requiredOs.CompareTo(new Version(6, 0)) == 0)
                {
                    Wizard.PageTitle = Resources.BarTenderPrintPortalPageTitleIISNotInstalled;
                    labelBPPMessage.Text = String.Format("{0}{1}{2}{3}", Resources.BarTenderPrintPortalPageIISNotFound, Resources.NewLine, Resources.NewLine, Resources.BarTenderPrintPortalPageMustInstallIIS);
                }
                tableLayoutPanelPassword.Visible = false;
            }//else !isIIS
            if (tableLayoutPanelPassword.Visible == true)
            {
                textBoxPassword.Focus();//allow typing to continue when this page is shown the second time
            }
        }//OnShow

        /// <summary>
        /// With an existing account this handler only ever enables Next, so clearing the box does
        /// not disable it, though OnNext still rejects a blank password. For a new account Next
        /// tracks whether both boxes are filled.
        /// </summary>
        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {

            if (hasBPPAccount)
            {
                if (!String.IsNullOrEmpty(textBoxPassword.Text))
                {
                    Wizard.NextEnabled = true;
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(textBoxPassword.Text) && !string.IsNullOrEmpty(textBoxConfirmPassword.Text))
                {
                    Wizard.NextEnabled = true;
                }
                else
                {
                    Wizard.NextEnabled = false;
                }
            }
        }//textBoxPassword_TextChanged

        /// <summary>
        /// Applies the new-account rule whatever hasBPPAccount is; when the account exists this box
        /// is hidden.
        /// </summary>
        private void textBoxConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textBoxPassword.Text) && !String.IsNullOrEmpty(textBoxConfirmPassword.Text))
            {
                Wizard.NextEnabled = true;
            }
            else
            {
                Wizard.NextEnabled = false;
            }
        }//textBoxConfirmPassword_TextChanged

        /// <summary>
        /// A nonzero DWORD means installed. Any exception from the native call, for example when
        /// InstallerSupport.dll cannot be loaded, is written to the console, and the component then
        /// counts as missing.
        /// </summary>
        private bool CheckRegistryForIISComponent(string value)
        {
            bool regExists = false;
            try
            {
                regExists = Convert.ToBoolean(GetDWORDRegKey(@"Software\Microsoft\InetStp\Components", value));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return regExists;
        }

        private bool CheckASPNetVersion()
        {
            return false;
        }

        /// <summary>
        /// Checks registry flags only on major version 6; every other version returns an empty
        /// list, so nothing is reported missing. Sort uses the enum's declaration order, so a
        /// result of StaticContent and AspNet comes back as AspNet, StaticContent.
        /// </summary>
        private List<IISComponent> FindMissingIISComponents()
        {
            List<IISComponent> missingComponents = new List<IISComponent>();

            switch (Environment.OSVersion.Version.Major)
            {
                case 6:
                    if (!CheckRegistryForIISComponent("ISAPIExtensions"))
                    {
                        missingComponents.Add(IISComponent.ISAPIExtensions);
                    }

                    if (!CheckRegistryForIISComponent("ISAPIFilter"))
                    {
                        missingComponents.Add(IISComponent.ISAPIFilters);
                    }

                    if (!CheckRegistryForIISComponent("StaticContent"))
                    {
                        missingComponents.Add(IISComponent.StaticContent);
                    }

                    if (!CheckRegistryForIISComponent("DefaultDocument"))
                    {
                        missingComponents.Add(IISComponent.DefaultDocument);
                    }

                    if (!CheckRegistryForIISComponent("ASPNET"))
                    {
                        missingComponents.Add(IISComponent.AspNet);
                    }

                    if (!CheckRegistryForIISComponent("NetFxExtensibility"))
                    {
                        missingComponents.Add(IISComponent.NetExtensibility);
                    }

                    if (Environment.OSVersion.Version.Minor >= 2)
                    {
                        if (!CheckRegistryForIISComponent("ASPNET"))
                        {
                            missingComponents.Add(IISComponent.AspNet35);
                        }

                        if (!CheckRegistryForIISComponent("NetFxExtensibility"))
                        {
                            missingComponents.Add(IISComponent.NetExtensibility35);
                        }
                    }

                    break;

                case 5:
                default:

                    break;
            }//switch

            missingComponents.Sort();
            return missingComponents;
        }

        /// <summary>
        /// Declaration order fixes the order in which missing components are listed, and each name
        /// is also the suffix of its resource key in OnShow.
        /// </summary>
        private enum IISComponent
        {
            AspNet,
            AspNet35,
            DefaultDocument,
            ISAPIExtensions,
            ISAPIFilters,
            NetExtensibility,
            NetExtensibility35,
            StaticContent
        }

        /// <summary>
        /// Pressing Enter in the confirm box presses Next for the user, which runs the checks in
        /// OnNext.
        /// </summary>
        private void textBoxConfirmPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                Wizard.ClickNextForUser();
            }
        }//textBoxConfirmPassword_KeyPress
    }//class
}//namespace
