// Stand-in for the security service's contracts (Seagull.Services.SecuritySettings.Contracts), with
// only what the print SDK wrappers call: permission names and the application a permission belongs to.

namespace Seagull.Services.SecuritySettings.Contracts
{
	/// <summary>
	/// A security permission.
	/// </summary>
	public enum SecurityPermission
	{
		Unknown,
		Execute,
		PrintJobReprint
	}

	/// <summary>
	/// A file system permission.
	/// </summary>
	public enum FileSystemPermission
	{
		Unknown
	}

	/// <summary>
	/// The application a permission is checked for; None when it is not one application's.
	/// </summary>
	public enum SecurityApplication
	{
		None,
		Designer,
		Reprint
	}

	/// <summary>
	/// Names of permissions and applications.
	/// </summary>
	public static class SecurityPermissions
	{
		public static SecurityApplication GetSecurityApplication(SecurityPermission permission)
		{
			switch (permission)
			{
				case SecurityPermission.Execute:
					return SecurityApplication.Designer;
				case SecurityPermission.PrintJobReprint:
					return SecurityApplication.Reprint;
				default:
					return SecurityApplication.None;
			}
		}

		/// <summary>
		/// Gets the application's name, null for None.
		/// </summary>
		public static string ApplicationName(SecurityApplication application)
		{
			return application == SecurityApplication.None ? null : application.ToString();
		}

		public static string PermissionName(SecurityPermission permission)
		{
			return permission.ToString();
		}

		public static string FileSystemPermissionName(FileSystemPermission permission)
		{
			return permission.ToString();
		}
	}
}
