using System;

namespace Seagull.BarTender
{
    /// <summary>
    /// This exception is thrown when there is an invalid check doing for a print job action.
    /// </summary>
    public class BarTenderSecurityException : Exception
    {
        string _application;
        string _permission;
        string _fileSystemPath;
        string _fileSystemPermission;
        string _message;

        /// <summary>
        /// Gets the BarTender application for which the permission check is being performed
        /// </summary>
        /// <remarks>
        /// <para>This will be a non-empty string if the failed permission check is specific to a
        /// BarTender application otherwise it will be empty. The property SecurityPermission in the BarTenderSecurityException
        /// check will be eiter <see cref="SecurityPermission.Execute"/> or <see cref="SecurityPermission.PrintJobReprint"/>
        /// if the Application property value is non-empty.
        /// </para>
        /// </remarks>
        public string Application
        {
            get
            {
                return _application;
            }
        }

        /// <summary>
        /// Gets the name of the security permission that failed.
        /// </summary>
        public string Permission
        {
            get
            {
                return _permission;
            }
        }

        /// <summary>
        /// Gets the file system path on which the permission check failed.
        /// </summary>
        public string FileSystemPath
        {
            get
            {
                return _fileSystemPath;
            }
        }

        /// <summary>
        /// Gets the file system permission which failed.
        /// </summary>
        public string FileSystemPermission
        {
            get
            {
                return _fileSystemPermission;
            }
        }
        /// <summary>
        /// Gets a message that describes the current exception.
        /// </summary>
        public override string Message
        {
            get
            {
                return _message;
            }
        }

        internal BarTenderSecurityException(Seagull.Librarian.Core.VaultSecurityException vaultSecurityException)
            : base("", vaultSecurityException)
        {
            // A null inner exception is tolerated; every field is still set so no property ever
            // returns null from the else branch except through the library calls.
            if (vaultSecurityException != null)
            {
                // BarTender or Reprint App
                _application = Services.SecuritySettings.Contracts.SecurityPermissions.ApplicationName(Services.SecuritySettings.Contracts.SecurityPermissions.GetSecurityApplication(vaultSecurityException.SecurityPermission)) ?? "";

                // Permission and file-system names are turned into display strings here so callers
                // never need the security contracts types.
                _permission = Seagull.Services.SecuritySettings.Contracts.SecurityPermissions.PermissionName(vaultSecurityException.SecurityPermission);
                _fileSystemPath = vaultSecurityException.Path;
                _fileSystemPermission = Seagull.Services.SecuritySettings.Contracts.SecurityPermissions.FileSystemPermissionName(vaultSecurityException.FileSystemPermission);
                // Message is overridden, so the empty text passed to the base constructor is never
                // what callers see; this field is.
                _message = vaultSecurityException.Message;

            }
            else
            {
                // With no inner exception the permission and file-system permission report their
                // Unknown names rather than null.
                _application = "";
                _permission = Seagull.Services.SecuritySettings.Contracts.SecurityPermissions.PermissionName(Services.SecuritySettings.Contracts.SecurityPermission.Unknown);
                _fileSystemPath = "";
                _fileSystemPermission = Seagull.Services.SecuritySettings.Contracts.SecurityPermissions.FileSystemPermissionName(Services.SecuritySettings.Contracts.FileSystemPermission.Unknown);
                _message = "";
            }
        }
    }
}
