using System;
using System.Runtime.InteropServices;

namespace Seagull.Security
{
	/// <summary>
	/// Thread impersonation through the Windows security API.
	/// </summary>
	internal static class SecurityBase
	{
		[DllImport("advapi32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool ImpersonateLoggedOnUser(IntPtr token);

		[DllImport("advapi32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool RevertToSelf();

		/// <summary>
		/// Makes the calling thread act as the user of the given logon token.
		/// </summary>
		public static bool ImpersonateUser(IntPtr token)
		{
			return ImpersonateLoggedOnUser(token);
		}

		/// <summary>
		/// Ends the calling thread's impersonation.
		/// </summary>
		public static void Revert()
		{
			RevertToSelf();
		}
	}
}
