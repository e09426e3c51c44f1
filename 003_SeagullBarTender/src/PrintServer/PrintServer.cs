using System;

using PEE = Seagull.BarTender.Print.PrintEngineException;
using Seagull.BarTender.Print;


namespace Seagull.BarTender.PrintServer {
    /// <summary>
    /// Wraps one subkey under a base registry key, HKLM\SOFTWARE\WEBPRINT by default; both can be
    /// changed through the properties after construction.
    /// </summary>
    internal class ModifyRegistry {
        public ModifyRegistry() {
            try {
                showError = false;
                System.Security.Permissions.ReflectionPermission reflectionPermission = new System.Security.Permissions.ReflectionPermission(System.Security.Permissions.PermissionState.Unrestricted);
                // Both demands run before the subkey and base key are set, so a failed demand
                // leaves no half-configured instance; it surfaces as a LicenseException, never as
                // a SecurityException.
                reflectionPermission.Demand(); //throws SecurityException
                System.Security.Permissions.RegistryPermission registryPermission = new System.Security.Permissions.RegistryPermission(System.Security.Permissions.PermissionState.Unrestricted);
                registryPermission.Demand(); //throws SecurityException

                _subKey= @"SOFTWARE\WEBPRINT";
                _baseRegistryKey=Microsoft.Win32.Registry.LocalMachine;
            } 
            catch (System.Security.SecurityException) {
                throw new LicenseException("The BarTender license could not be verified.\n\n Please review your account permissions. If you are running from a network location, please review your .NET configuration.", PEE.ErrorCode.LicenseCannotBeVerified);        
            }       
            catch (Exception exception) {
                throw new LicenseException("Unknown error while verifying BarTender license.\n\nException message: "+ exception.Message, PEE.ErrorCode.LicenseCannotBeVerified);        
            }

        }


        public bool ShowError {
            get { return showError; }
            set { showError = value; }
        }

        public string SubKey {
            get { return _subKey; }
            set { _subKey = value; }
        }
        public Microsoft.Win32.RegistryKey BaseRegistryKey {
            get { return _baseRegistryKey; }
            set { _baseRegistryKey = value; }
        }


        // READING REGISTRY KEY
        public string Read(string KeyName) {
            //Opening the registry key
            Microsoft.Win32.RegistryKey rk = _baseRegistryKey ;
            //Open a subkay as read-only
            Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(_subKey);
            //If the RegistrySubKey dosen't exist -> (null)
            if(sk1 == null) {
                return null;
            }
            else {
                try {
                    //If the RegistryKey exists.
                    using (sk1)
                        return (string) sk1.GetValue(KeyName.ToUpperInvariant());
                }
                catch ( Exception ) {
                    return null;
                }//end catch
            }//end else
        }//end Read function

        public byte[] ReadBinary(string KeyName) {
            //Opening the registry key
            Microsoft.Win32.RegistryKey rk = _baseRegistryKey ;
            //Open a subkay as read-only
            Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(_subKey);
            //If the RegistrySubKey dosen't exist -> (null)
            if(sk1 == null)
                return null;
            else
            {
                try {
                    //If the RegistryKey exists. 
                    using (sk1)
                        return (byte[]) sk1.GetValue(KeyName.ToUpperInvariant());
                }
                catch ( Exception ) {
                    return null;
                }//end catch
            }//end else
        }


        // WRITING IN REGISTRY KEY

        public bool Write(string KeyName, object Value) {
            try {
                //Opening the registry key
                Microsoft.Win32.RegistryKey rk = _baseRegistryKey ;
                // create the sub key
                Microsoft.Win32.RegistryKey sk1 = rk.CreateSubKey(_subKey);
                //Save the value
                using (sk1)
                    sk1.SetValue(KeyName.ToUpperInvariant(), Value);
                return true;
            }
            catch ( Exception ) {
                return false;
            }
        }//end Write

        // DELETING A REGISTRYKEY SETTING

        public bool DeleteKey(string KeyName) {
            try {
                //Opening the registry key
                Microsoft.Win32.RegistryKey rk = _baseRegistryKey ;
                // open the subkey for writing
                Microsoft.Win32.RegistryKey sk = rk.OpenSubKey(_subKey, true);
                //If the sub key doesnt exist -> (null)
                if(sk == null) {
                    // Treated as success: there is nothing to delete.
                    return true;
                }
                else {
                    // The name is not upper-cased here, unlike Read and Write; a missing value
                    // makes DeleteValue throw and the method return false.
                    using (sk)
                        sk.DeleteValue(KeyName);
                    return true;
                }
            } 
            catch ( Exception ) {
                return false;
            }
        }//end function DeleteKey
        ///<summary>
        ///Deletes the specified sub key in _baseRegistryKey
        ///</summary>

        public bool DeleteSubKeyTree() {
            try {
                //get base registry
                Microsoft.Win32.RegistryKey rk = _baseRegistryKey ;
                //Open the subkey
                Microsoft.Win32.RegistryKey sk = rk.OpenSubKey(_subKey);
                //If the sub key exist
                if(sk != null) {
                    sk.Close();
                    //delete the key
                    rk.DeleteSubKeyTree(_subKey);
                }

                return true;

            }      
            catch ( Exception ) {
                return false;
            }//end catch
        }//end function DeleteSubKeyTree()

        //Count SubKey
        public int SubKeyCount() {
            try {
                //get base registry
                Microsoft.Win32.RegistryKey rk = _baseRegistryKey ;
                //Open the subkey
                Microsoft.Win32.RegistryKey sk = rk.OpenSubKey(_subKey);
                //If the sub key exist
                if(sk != null)
                    using (sk)
                        return sk.SubKeyCount;
                else
                    return 0;
            }
            catch ( Exception ) {
                // Any failure, such as denied access, is reported as zero, indistinguishable from
                // an empty or missing subkey.
                return 0;
            }
        }//end function SubKeyCount

        //Count values
        public int ValueCount() {
            try {
                //get base registry
                Microsoft.Win32.RegistryKey rk = _baseRegistryKey ;
                //Open the subkey
                Microsoft.Win32.RegistryKey sk = rk.OpenSubKey(_subKey);
                //If the sub key exist
                if(sk != null) {
                    using (sk)
                        return sk.ValueCount;
                }
                else {
                    return 0;
                }
            }
            catch ( Exception ) {
                // As with SubKeyCount, errors and a missing subkey both give zero.
                return 0;
            }
        }//end function ValueCount





        // Member Variables.

        private bool showError;
        private string _subKey; // SubKey to write to/from.
        private Microsoft.Win32.RegistryKey _baseRegistryKey; // Registry to work on.

    } //end class ModifyRegistry

    #region class SeagullProxy
    /// <summary>
    /// Hidden from designers and IntelliSense; only subclasses can construct it and reach the task
    /// manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        System.ComponentModel.Browsable(false)]
    public class SeagullProxy {
        private TaskManager m_taskManager;

        /// <summary>
        /// The task manager is created here but not started; a Start overload must be called before
        /// it runs engines.
        /// </summary>
        protected SeagullProxy() {
            m_taskManager = new TaskManager();
        }
        protected string Internal {
            get { return m_taskManager.Internal(); }
        }

        protected TaskManager TaskManager {
            get { return m_taskManager; }
        }

        protected void Start(int numberOfTaskEngines, string dataMember1, string dataMember2, string internalData, Seagull.License.LicenseConstants.Edition minimumEdition) {
            // The null is cast so the call binds to the overload taking EngineSettings.
            m_taskManager.Start(numberOfTaskEngines, dataMember1, dataMember2, internalData, (EngineSettings)null, minimumEdition);
        }

        protected void Start(int numberOfTaskEngines, string dataMember1, string dataMember2, string internalData, EngineSettings engineSettings, Seagull.License.LicenseConstants.Edition minimumEdition) {
            m_taskManager.Start(numberOfTaskEngines, dataMember1, dataMember2, internalData, engineSettings, minimumEdition);
        }

        protected void Start(int numberOfTaskEngines, uint desktopHeapSize) {
            EngineSettings engineSettings = new EngineSettings();
            // A fresh EngineSettings is used, so only the desktop heap size differs from the
            // defaults.
            engineSettings.DesktopHeapSize = desktopHeapSize;
            m_taskManager.Start(numberOfTaskEngines, engineSettings);
        }

        protected void Start(int numberOfTaskEngines, EngineSettings engineSettings, uint desktopHeapSize) {
            // The caller's settings object is changed in place; engineSettings must not be null.
            engineSettings.DesktopHeapSize = desktopHeapSize;
            m_taskManager.Start(numberOfTaskEngines, engineSettings);
        }
    #endregion class SeagullProxy
    }
} //end namespace Seagull.BarTender.PrintServer
