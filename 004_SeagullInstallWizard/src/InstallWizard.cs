using System;
using System.Linq;
using System.Windows.Forms;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Xml;
using System.Runtime.InteropServices;
using System.Threading;

namespace Seagull.InstallWizard
{
    /// <summary>
    /// This is the container class that encapsulates the installation wizard
    /// form and associated actions.
    /// </summary>
    public class InstallWizard
    {
        /// <summary>
        /// Every property of this class reads and writes this one context. The same instance is
        /// handed to the form, so values set before Show reach the wizard, and values the wizard
        /// changes are visible here afterwards.
        /// </summary>
        private InstallationContext context = new InstallationContext();

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern int ShowWindow(nint hwnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(nint hWnd);

        /// <summary>
        /// The nCmdShow codes passed to ShowWindow.
        /// </summary>
        public enum WindowShow
        {
            Hide = 0
        }

        public void Show()
        {
            // The stored value is a raw window handle. Wrapping it in a NativeWindow gives it the
            // IWin32Window shape that ShowDialog needs, so that window becomes the wizard's owner.
            NativeWindow window = new NativeWindow();
            // WaitDialogProcessName holds a window handle despite its name. If it was never set,
            // the handle is zero and the dialog is shown without a real owner window.
            window.AssignHandle(WaitDialogProcessName);
            Show(window);
        }
        /// <summary>
        /// Shows the wizard form on the screen.
        /// </summary>
        public void Show(IWin32Window owner)
        {
            // Visual styles are enabled only when they are not already in effect, so a host that
            // has already turned them on is left as it is.
            if (Application.RenderWithVisualStyles == false)
            {
                Application.EnableVisualStyles();
            }

            InstallWizardForm wizard = new InstallWizardForm();
            // The form gets the shared context rather than a copy. This link is what carries the
            // user's choices back out through this class's properties.
            wizard.Context = context;

            // The dialog runs on its own single-threaded apartment thread because Windows Forms
            // dialogs and their COM-based controls need STA. The calling setup thread may not be
            // STA.
            Thread thread = new Thread(delegate() { wizard.ShowDialog(owner); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join blocks the caller until the wizard closes. When Show returns, the properties
            // below already hold the user's choices.
            thread.Join();
        }
        /// <summary>
        /// Reads the service account from the data service configuration under the all-users
        /// application data folder. It does not use the wizard context, so it can be called without
        /// creating a wizard.
        /// </summary>
        public static string GetServiceAccountName()
        {
            string programData = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The folder is built by plain string concatenation, so the special folder path must
            // not end with a separator.
            string dataServiceConfigFile = programData + @"\Seagull\System\Service\Config.xml";
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(dataServiceConfigFile);
                XmlNodeList list = doc.SelectNodes("/DataService/Settings/ServiceAccount");
                // Only the first matching node is used. The loop returns on its first pass, and
                // any later ServiceAccount nodes are ignored.
                foreach(XmlNode node in list)
                {
                    return node.InnerText;
                }
            }
            catch
            {
            }
            // Callers receive an empty string, never null, both when no account is configured and
            // when the file could not be read.
            return string.Empty;
        }
        /// <summary>
        /// Gets the previously installed configuration type
        /// </summary>
        public PreviousInstallType PreviousInstall
        {
            get
            {
                return context.PreviousInstall;
            }
            set
            {
                context.PreviousInstall = value;
            }
        }

        /// <summary>
        /// The version string of the product that is already installed, passed through to the
        /// wizard.
        /// </summary>
        public string InstalledVersion
        {
            get
            {
                return context.InstalledVersion;
            }
            set
            {
                context.InstalledVersion = value;
            }
        }

        /// <summary>
        /// Gets or Sets the product name.
        /// </summary>
        public string ProductName
        {
            get
            {
                return context.ProductName;
            }
            set
            {
                context.ProductName = value;
            }
        }


        /// <summary>
        /// Gets or Sets the major version.
        /// </summary>
        public string MajorVersion
        {
            get
            {
                return context.MajorVersion;
            }
            set
            {
                context.MajorVersion = value;
            }
        }

        /// <summary>
        /// Gets or Sets the complete product version.
        /// </summary>
        public string FullVersion
        {
            get
            {
                return context.FullVersion;
            }
            set
            {
                context.FullVersion = value;
            }
        }

        /// <summary>
        /// Gets or Sets the value that indicates if the modify option is to be performed.
        /// </summary>
        public bool ModifyInstall
        {
            get
            {
                return context.ModifyInstall;
            }
            set
            {
                context.ModifyInstall = value;
            }
        }
        /// <summary>
        /// Gets or Sets the operation remove option is to be performed.
        /// </summary>
        public bool RemoveInstall
        {
            get
            {
                return context.RemoveInstall;
            }
            set
            {
                context.RemoveInstall = value;
            }
        }
        /// <summary>
        /// Gets or Sets the operation repair option is to be performed.
        /// </summary>
        public bool RepairInstall
        {
            get
            {
                return context.RepairInstall;
            }
            set
            {
                context.RepairInstall = value;
            }
        }

        /// <summary>
        /// Gets or Sets the selected install type.
        /// </summary>
        public InstallTypeSelection InstallType
        {
            get
            {
                return context.InstallTypeSelection;
            }
            set
            {
                context.InstallTypeSelection = value;
            }
        }
        /// <summary>
        /// Gets or Sets the path of installation.
        /// </summary>
        public string InstallPath
        {
            get
            {
                return context.InstallPath;
            }
            set
            {
                context.InstallPath = value;
            }
        }

        /// <summary>
        /// Gets or Sets whether the wizard is launched on a service release build.
        /// </summary>
        public bool IsServiceRelease
        {
            get
            {
                return context.IsServiceRelease;
            }
            set
            {
                context.IsServiceRelease = value;
            }
        }
        /// <summary>
        /// Gets or Sets whether the application is activated
        /// </summary>
        public bool IsActivated
        {
            get
            {
                return context.IsActivated;
            }
            set
            {
                value = true;//we always run code with HasMultipleInstances 
            }
        }
        /// <summary>
        /// Gets or Sets whether to perform activation
        /// </summary>
        public bool DoActivation
        {
            get
            {
                return context.DoActivation;
            }
            set
            {
                context.DoActivation = value;
            }
        }
        /// <summary>
        /// Gets or Sets whether to perform deactivation
        /// </summary>
        public bool DoDeactivation
        {
            get
            {
                return context.DoDeactivation;
            }
            set
            {
                context.DoDeactivation = value;
            }
        }
        /// <summary>
        /// Gets or Sets the account name the web services are to use
        /// </summary>
        public string AccountUserName
        {
            get
            {
                return context.AccountUserName;
            }
            set
            {
                context.AccountUserName = value;
            }
        }
        /// <summary>
        /// Gets or Sets the account password the web services are to use
        /// </summary>
        public string AccountPassword
        {
            // The service account password is also kept as plain text in the shared context.
            get
            {
                return context.AccountPassword;
            }
            set
            {
                context.AccountPassword = value;
            }
        }
        /// <summary>
        /// Gets a value indicating if the installation has been cancelled by the user.
        /// </summary>
        public bool IsCancel
        {
            // This property has no setter. Only the wizard, through the shared context, can mark
            // the installation as cancelled.
            get
            {
                return context.IsCancel;
            }
        }
        /// <summary>
        /// Gets or Sets a value indicating if a deactivation account should be created.
        /// </summary>
        public bool CreateAccount
        {
            get
            {
                return context.CreateAccount;
            }
            set
            {
                context.CreateAccount = value;
            }
        }
        /// <summary>
        /// Gets or Sets a value indicating if the existing formats are to be backed up.
        /// </summary>
        public bool BackupFormats
        {
            get
            {
                return context.BackupFormats;
            }
            set
            {
                context.BackupFormats = value;
            }
        }

        /// <summary>
        /// Gets or Sets a value indicating if the existing preferences are to be backed up.
        /// </summary>
        public bool BackupPreferences
        {
            get
            {
                return context.BackupPreferences;
            }
            set
            {
                context.BackupPreferences = value;
            }
        }

        /// <summary>
        /// Tells the wizard whether it is being shown after the install has run rather than before
        /// it.
        /// </summary>
        public bool IsPostInstall
        {
            get
            {
                return context.IsPostInstall;
            }
            set
            {
                context.IsPostInstall = value;
            }
        }

        /// <summary>
        /// Tells the wizard whether it should show the install progress state.
        /// InstallProgressMessage supplies the text that goes with it.
        /// </summary>
        public bool IsInstallProgress
        {
            get
            {
                return context.IsInstallProgress;
            }
            set
            {
                context.IsInstallProgress = value;
            }
        }

        /// <summary>
        /// Gets or Sets the installation language
        /// </summary>
        public string InstallLanguage
        {
            get
            {
                return context.InstallLanguage;
            }
            set
            {
                context.InstallLanguage = value;
            }
        }

        /// <summary>
        /// Web server location, passed through unchanged to and from the wizard context.
        /// </summary>
        public string IISLocation
        {
            get
            {
                return context.IISLocation;
            }
            set
            {
                context.IISLocation = value;
            }
        }

        /// <summary>
        /// Web server version as text, passed through unchanged.
        /// </summary>
        public string IISVersion
        {
            get
            {
                return context.IISVersion;
            }
            set
            {
                context.IISVersion = value;
            }
        }

        /// <summary>
        /// Virtual directory name for the BPP web component, passed through unchanged.
        /// </summary>
        public string BPPVirtualDir
        {
            get
            {
                return context.BPPVirtualDir;
            }
            set
            {
                context.BPPVirtualDir = value;
            }
        }

        /// <summary>
        /// Password for the BPP web component. It is held as plain text in the context for as long
        /// as the wizard object exists.
        /// </summary>
        public string BPPPassword
        {
            get
            {
                return context.BPPPassword;
            }
            set
            {
                context.BPPPassword = value;
            }
        }

        /// <summary>
        /// Gets or Sets the current status of the install process
        /// </summary>
        public string InstallProgressMessage
        {
            get
            {
                return context.InstallProgressMessage;
            }
            set
            {
                context.InstallProgressMessage = value;
            }
        }

        /// <summary>
        /// Gets or Sets whether the service failed to install/re-install/modify correctly
        /// </summary>
        public bool ServiceError
        {
            get
            {
                return context.ServiceError;
            }
            set
            {
                context.ServiceError = value;
            }
        }

        /// <summary>
        /// Gets or Sets whether the Barcode Printing Attendant install failed because the
        /// user cancelled installing IIS.
        /// </summary>
        public bool SetupInterrupted
        {
            get
            {
                return context.SetupInterrupted;
            }
            set
            {
                context.SetupInterrupted = value;
            }
        }

        /// <summary>
        /// Gets or Sets whether SQL was installed and needs to reboot
        /// </summary>
        public bool SQLInstallFailure
        {
            get
            {
                return context.SQLInstallFailure;
            }
            set
            {
                context.SQLInstallFailure = value;
            }
        }

        /// <summary>
        /// Gets or Sets whether any installation warranted a reboot
        /// </summary>
        public bool RebootRequired
        {
            get
            {
                return context.RebootRequired;
            }
            set
            {
                context.RebootRequired = value;
            }
        }

        /// <summary>
        /// Gets or Sets the handle of the window that owns the wizard
        /// </summary>
        public nint WaitDialogProcessName
        {
            get
            {
                return context.WaitDialogProcessName;
            }
            set
            {
                context.WaitDialogProcessName = value;
            }
        }
        /// <summary>
        /// Get or set whether SQL server needs to be installed
        /// </summary>
        public bool SQLInstalled
        {
            get
            {
                return context.SQLInstalled;
            }
            set
            {
                context.SQLInstalled = value;
            }
        }

        /// <summary>
        /// Whether the system database has already been set up, passed between the setup program
        /// and the wizard.
        /// </summary>
        public bool SystemDbIsSetup
        {
            get
            {
                return context.SystemDbIsSetup;
            }
            set
            {
                context.SystemDbIsSetup = value;
            }
        }
        /// <summary>
        /// Whether a SQL Server instance is to be added, passed between the setup program and the
        /// wizard.
        /// </summary>
        public bool AddSQLServer
        {
            get
            {
                return context.AddSQLServer;
            }
            set
            {
                context.AddSQLServer = value;
            }
        }
    }
}
