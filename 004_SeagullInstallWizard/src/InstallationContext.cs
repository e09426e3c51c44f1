/*
 * Holds the installer's settings and detected facts as fields with defaults, each exposed through
 * a property, so one instance can carry state between the code that reads and writes it. Most
 * properties are plain get/set. IsActivated instead runs an external program on every read and
 * ignores writes. The SQLInstalled and SystemDbIsSetup setters also clear AddSQLServer, so the
 * order of those assignments decides the final value. WaitDialogProcessName looks up an msiexec
 * window handle on first need and caches it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Seagull.InstallWizard
{
    /// <summary>
    /// There is no constructor, so every default below comes from a field initializer and applies
    /// to each new instance.
    /// </summary>
    class InstallationContext
    {
		#region Private Variables

		/// <summary>
		/// With no initializer this starts as the enum's zero value.
		/// </summary>
		private PreviousInstallType  _previousInstall;
		/// <summary>
		/// Version strings start empty rather than null, so callers can compare or concatenate them
		/// before they are set.
		/// </summary>
		private string _installedVersion = "";
		private string _productName = "BarTender";
		private string _majorVersion = "";
		private string _fullVersion = "";
        private string _productKeyCode = "";
		/// <summary>
		/// Starts true, matching the default edition further down.
		/// </summary>
		private bool  _trial = true;
        private bool _advancedInstallation = false;
        private bool _modifyInstall = false;
        private bool _removeInstall = false;
		private bool  _repairInstall = false;
        private InstallTypeSelection _installTypeSelection = InstallTypeSelection.BarTender;
        /// <summary>
        /// Computed once when the instance is built. For a 32-bit process on 64-bit Windows,
        /// GetFolderPath returns the x86 Program Files folder.
        /// </summary>
        private string _installPath = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Seagull\BarTender 2019");
        private bool _isServiceRelease = false;
        private bool _doActivation = false;
        private bool _doDeactivation = false;
		/// <summary>
		/// This field and the next have no initializer, so both stay null until assigned, unlike
		/// the string fields set to empty.
		/// </summary>
		private string  _userName;
		private string  _userPassword;
        private bool _isUltralite = false;
		private bool _isCancel  = false;
        /// <summary>
        /// Also null until assigned.
        /// </summary>
        private string _gsmLocation;
		private bool  _createAccount = false;
        private bool _backupFormats = true;
        private bool _backupPreferences = true;
		private bool _isPostInstall = false;
        private bool _isInstallProgress = false;
		private string _installLanguge = string.Empty;
        private string _iisLocation = string.Empty;
        private string _iisVersion = string.Empty;
        private string _bppVirtualDir = string.Empty;
        private string _bppPassword = string.Empty;
        private string _installProgressMessage = string.Empty;
        private bool _serviceError = false;
        private bool _setupInterrupted = false;
        private bool _sqlInstallFailure = false;
        private bool _rebootRequired = false;
		private bool _licenseAgreementAccepted = false;
        /// <summary>
        /// These three flags are linked: _addSQLServer starts true, and setting either of the first
        /// two to true through its property clears it.
        /// </summary>
        private bool _sqlInstalled = false;    // defaults to NO
        private bool _systemDbIsSetup = false; // defaults to NO
        private bool _addSQLServer = true;     // defaults to YES
        /// <summary>
        /// Holds a window handle. IntPtr.Zero means none has been found yet, and the getter uses
        /// that to decide whether to search again.
        /// </summary>
        private IntPtr _waitDialogProcessName = IntPtr.Zero;
        /// <summary>
        /// Each list starts empty. The setters replace the reference, so code still holding the old
        /// list will not see later assignments.
        /// </summary>
        private List<InstallComponent> _components = new List<InstallComponent>();
        private List<InstallComponent> _installedComponents = new List<InstallComponent>();
        private List<InstallComponent> _modifyAddComponents = new List<InstallComponent>();
        private List<InstallComponent> _modifyRemoveComponents = new List<InstallComponent>();
        /// <summary>
        /// Like the trial, which installs every component, the top edition is assumed until an
        /// edition is chosen.
        /// </summary>
        private InstallEdition _edition = InstallEdition.EnterpriseAutomation;
        private bool _customInstall = false;
        private bool _isSystemDBSetToInstall = false;
        /// <summary>
        /// Taken from the running system at construction, but the setter can override it.
        /// </summary>
        private bool _is64BitOS = Environment.Is64BitOperatingSystem;
        private DetectedPKCEdition _detectedPKCEdition = DetectedPKCEdition.None;
        private DetectedSLS _detectedSLS = DetectedSLS.None;
        /// <summary>
        /// Sizes in whole megabytes, as text.
        /// </summary>
        private string _installSizeFull = string.Empty;
        private string _installSizeMin = string.Empty;

		#endregion

		#region Properties
		public PreviousInstallType PreviousInstall 
		{
			get { return _previousInstall; } 
			set { _previousInstall = value; } 
		}
		public  string InstalledVersion
		{
			get{ return _installedVersion; }
			set{ _installedVersion = value; }
		}
		public string ProductName
		{
			get{ return _productName; }
			set{ _productName = value; }
		}
		public string MajorVersion 
		{
			get{ return _majorVersion; }
			set{ _majorVersion = value; }
		}
		public string FullVersion
		{
			get{ return _fullVersion; }
			set{ _fullVersion = value; }
		}
        public string ProductKeyCode
        {
            get { return _productKeyCode; }
            set { _productKeyCode = value; }
        }
		public bool Trial
		{
			get{ return _trial; }
			set{ _trial = value; }
		}
        public bool AdvancedInstallation
        {
            get { return _advancedInstallation; }
            set { _advancedInstallation = value; }
        }
        public bool ModifyInstall
        {
            get { return _modifyInstall; }
            set { _modifyInstall = value; }
        }
        public bool RemoveInstall
        {
            get { return _removeInstall; }
            set { _removeInstall = value; }
        }
		public bool RepairInstall
		{
			get { return _repairInstall; }
			set { _repairInstall = value; }
		}
        public InstallTypeSelection InstallTypeSelection
        {
            get { return _installTypeSelection; }
            set { _installTypeSelection = value; }
        }
		public string InstallPath 
		{
			get{ return _installPath; }
			set{ _installPath = value; }
		}
        public bool IsServiceRelease
        {
            get { return _isServiceRelease; }
            set { _isServiceRelease = value; }
        }
        public bool DoActivation
        {
            get { return _doActivation; }
            set { _doActivation = value; }
        }
        public bool DoDeactivation
        {
            get { return _doDeactivation; }
            set { _doDeactivation = value; }
        }
		public string AccountUserName
		{
			get { return _userName; }
			set { _userName = value; }
		}
		public string AccountPassword
		{
			get { return _userPassword; }
			set { _userPassword = value; }
		}
        public bool IsUltralite
        {
            get { return _isUltralite; }
            set { _isUltralite = value; }
        }
        public bool IsCancel
        {
            get { return _isCancel; }
            set { _isCancel = value; }
        }
        public string GsmLocation
        {
            get { return _gsmLocation; }
            set { _gsmLocation = value; }
        }
        public bool CreateAccount
		{
			get{ return _createAccount; }
			set{ _createAccount = value; }
		}
        public bool BackupFormats
        {
            get { return _backupFormats; }
            set { _backupFormats = value; }
        }
        public bool BackupPreferences
        {
            get { return _backupPreferences; }
            set { _backupPreferences = value; }
        }
        public bool IsPostInstall
        {
            get { return _isPostInstall; }
            set { _isPostInstall = value; }
        }
        public bool IsInstallProgress
        {
            get { return _isInstallProgress; }
            set { _isInstallProgress = value; }
        }
        public string InstallLanguage
        {
            get { return _installLanguge; }
            set { _installLanguge = value; }
        }
        public string IISLocation
        {
            get { return _iisLocation; }
            set { _iisLocation = value; }
        }
        public string IISVersion
        {
            get { return _iisVersion; }
            set { _iisVersion = value; }
        }
        public string BPPVirtualDir
        {
            get { return _bppVirtualDir; }
            set { _bppVirtualDir = value; }
        }
        public string BPPPassword
        {
            get { return _bppPassword; }
            set { _bppPassword = value; }
        }
        public string InstallProgressMessage 
        {
            get{ return _installProgressMessage; }
            set{ _installProgressMessage = value; }
        }
        public bool ServiceError
        {
            get { return _serviceError; }
            set { _serviceError = value; }
        }
        public bool SetupInterrupted
        {
            get { return _setupInterrupted; }
            set { _setupInterrupted = value; }
        }
        public bool SQLInstallFailure
        {
            get { return _sqlInstallFailure; }
            set { _sqlInstallFailure = value; }
        }
        public bool RebootRequired
        {
            get { return _rebootRequired; }
            set { _rebootRequired = value; }
        }
        /// <summary>
        /// Each read starts ActivationWizard.exe from InstallPath and blocks for up to 10 seconds.
        /// It yields true only when the program exits with code 1. A missing file, a failure to
        /// start or a timeout all throw into the empty catch, so the result falls back to false.
        /// </summary>
        public bool IsActivated
        {
            get
            {
                bool returnValue = false;
                try
                {
                    // To determine if BarTender is activated, we need to run the Activation Wizard from the command line.
                    // We'll pass it the "Installer IsActivated" parameters, which will cause it to exit with a value of 1 if
                    // activated.
                    Process activationWizard = new Process();
                    // Without the shell, FileName must name an executable file directly.
                    activationWizard.StartInfo.UseShellExecute = false;
                    // The path depends on InstallPath, so reading this before InstallPath points
                    // at the real folder looks for the program in the default folder.
                    activationWizard.StartInfo.FileName = System.IO.Path.Combine(InstallPath, "ActivationWizard.exe");
                    activationWizard.StartInfo.Arguments = string.Format("Installer IsActivated");
                    if (!File.Exists(activationWizard.StartInfo.FileName))
                    {
                        throw new Exception("No ActivationWizard.exe");
                    }
                    activationWizard.Start();
                    // WaitForExit returns false once 10000 ms pass without an exit, and the throw
                    // then routes to the catch.
                    if (!activationWizard.WaitForExit(10000))
                    {
                        throw new Exception("timeout");
                    }
                    // For example, an exit code of 0 or 2 both give false. Only 1 counts as
                    // activated.
                    returnValue = (activationWizard.ExitCode == 1);
                    activationWizard.Dispose();
                }
                catch
                {
                    // do nothing
                }
                return returnValue;
            }
            // Assignments are discarded, so the value always comes from running the external
            // check.
            set
            {
                // do nothing
            }
        }
		public bool LicenseAgreementAccepted
		{
			get{ return _licenseAgreementAccepted; }
			set{ _licenseAgreementAccepted = value; }
		}
        /// <summary>
        /// Is SQL Server installed in the target?
        /// </summary>
        public bool SQLInstalled
		{
            get { return _sqlInstalled; }
            // Setting true clears AddSQLServer, but setting false leaves it as it is. For example:
            // AddSQLServer true, then SQLInstalled = true makes it false, and a later SQLInstalled
            // = false keeps it false.
            set
            {
                if (value == true)
                {
                    _addSQLServer = false;
                }
                _sqlInstalled = value;
            }
		}
        /// <summary>
        /// Have we already run dbsetup to set up SQL Server?
        /// </summary>
        public bool SystemDbIsSetup
        {
            get { return _systemDbIsSetup; }
            set
            {
                // Same rule as SQLInstalled: only a true value touches AddSQLServer.
                if (value == true)
                {
                    _addSQLServer = false;
                }
                _systemDbIsSetup = value;
            }
        }
		/// <summary>
		/// A direct assignment here overrides the clearing done by the two setters above, so
		/// whichever assignment runs last wins.
		/// </summary>
		public bool AddSQLServer
		{
            get { return _addSQLServer; }
            set { _addSQLServer = value; }
        }
        public IntPtr WaitDialogProcessName
        {
            get
            {
                // The search runs only while no handle is cached. If no msiexec process has a main
                // window, the field stays zero and every read searches again.
                if (_waitDialogProcessName == IntPtr.Zero)
                {
                    try
                    {
                        // The loop does not stop at the first match, so with several msiexec
                        // windows the last one enumerated is kept. Any error during enumeration is
                        // swallowed and leaves the field unchanged.
                        foreach (Process p in Process.GetProcessesByName("msiexec"))
                        {
                            if (p.MainWindowHandle != IntPtr.Zero)
                            {
                                _waitDialogProcessName = p.MainWindowHandle;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                return _waitDialogProcessName;
            }
            set
            {
                // Assigning IntPtr.Zero makes the next read search again.
                _waitDialogProcessName = value;
            }
        }
        /// <summary>
        /// The components chosen to be installed.
        /// </summary>
        public List<InstallComponent> Components
        {
            // Returns the live list, so callers that add or remove items change this context
            // directly.
            get { return _components; }
            set { _components = value; }
        }
        /// <summary>
        /// The components already on the computer.
        /// </summary>
        public List<InstallComponent> InstalledComponents
        {
            get { return _installedComponents; }
            set { _installedComponents = value; }
        }
        /// <summary>
        /// This list and ModifyRemoveComponents are separate from Components and
        /// InstalledComponents. Nothing here keeps the four lists consistent with each other.
        /// </summary>
        public List<InstallComponent> ModifyAddComponents
        {
            get { return _modifyAddComponents; }
            set { _modifyAddComponents = value; }
        }
        public List<InstallComponent> ModifyRemoveComponents
        {
            get { return _modifyRemoveComponents; }
            set { _modifyRemoveComponents = value; }
        }
        /// <summary>
        /// Defaults to EnterpriseAutomation until set.
        /// </summary>
        public InstallEdition Edition
        {
            get { return _edition; }
            set { _edition = value; }
        }
        public bool CustomInstall
        {
            get { return _customInstall; }
            set { _customInstall = value; }
        }
        public bool ISSystemDBSetToInstall
        {
            get { return _isSystemDBSetToInstall; }
            set { _isSystemDBSetToInstall = value; }
        }
        /// <summary>
        /// Writable, so a caller can override the value detected at construction.
        /// </summary>
        public bool Is64BitOS
        {
            get { return _is64BitOS; }
            set { _is64BitOS = value; }
        }
        /// <summary>
        /// Starts as None.
        /// </summary>
        public DetectedPKCEdition DetectedPKCEdition
        {
            get { return _detectedPKCEdition; }
            set { _detectedPKCEdition = value; }
        }
        /// <summary>
        /// Starts as None.
        /// </summary>
        public DetectedSLS DetectedSLS
        {
            get { return _detectedSLS; }
            set { _detectedSLS = value; }
        }
        /// <summary>
        /// Empty until set. Values are whole megabytes held as text, so callers must parse them
        /// before doing arithmetic.
        /// </summary>
        public string InstallSizeFull
        {
            get { return _installSizeFull; }
            set { _installSizeFull = value; }
        }
        public string InstallSizeMin
        {
            get { return _installSizeMin; }
            set { _installSizeMin = value; }
        }
        #endregion
    }
}
