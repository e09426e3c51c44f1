using System;
using System.Runtime.InteropServices;

namespace Seagull.BarTender.Print
{
    /// <summary>
    /// A Windows FILETIME as the unmanaged HeartbeatData holds it: 100-nanosecond intervals since
    /// 1601-01-01 UTC, low half first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;

        public static explicit operator long(FILETIME fileTime)
        {
            return ((long)fileTime.dwHighDateTime << 32) | fileTime.dwLowDateTime;
        }

        /// <summary>
        /// Gets the time from this moment until now.
        /// </summary>
        public TimeSpan GetTimeElapsedSince()
        {
            return DateTime.UtcNow - DateTime.FromFileTimeUtc((long)this);
        }
    }
}
