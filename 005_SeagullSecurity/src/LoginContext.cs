/*
 * Tracks a Windows access token handle and whether the current thread is impersonating with it,
 * while SecurityBase performs the actual impersonation and reverting. Disposing reverts any active
 * impersonation before closing the handle through kernel32 CloseHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace Seagull.Security
{
	public class LoginContext: IDisposable
	{
		private IntPtr _token;
        private bool _impersonating;

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool CloseHandle(IntPtr handle);

        public LoginContext()
        {
            _token = IntPtr.Zero;
            _impersonating = false;
        }

        /// <summary>
        /// Reverts the thread identity before closing the token it came from. Clearing both fields
        /// stops a second call from reverting or closing the handle again.
        /// </summary>
        private void ReleaseToken()
        {
            if (_impersonating)
            {
                SecurityBase.Revert();
                _impersonating = false;
            }
            if (_token != IntPtr.Zero)
            {
                CloseHandle(_token);
                _token = IntPtr.Zero;
            }
        }

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ImpersonateUser()
        {
            // Without a token there is nothing to impersonate, so the flag stays false.
            if (_token == IntPtr.Zero)
            {
                return false;
            }

            // The flag is set only on success, so Revert and ReleaseToken skip reverting after a
            // failed attempt.
            if (SecurityBase.ImpersonateUser(_token))
            {
                _impersonating = true;
                return true;
            }

            return false;
        }

        public void Revert()
        {
            // Guarded so that calling Revert when not impersonating, or twice, does nothing.
            if (_impersonating)
            {
				SecurityBase.Revert();
				_impersonating = false;
            }
        }

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// When disposing is false, nothing is released.
			if (disposing)
			{
				ReleaseToken();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
