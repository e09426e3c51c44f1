using System;
using System.Runtime.InteropServices;

namespace Seagull.Framework.Interop
{
    /// <summary>NativeMethods holds the GDI and spooler calls and the memory helpers of the printer queries</summary>
    internal static class NativeMethods
    {
        /// <summary>CreateDCW creates a device context for the named device (LPCWSTR arguments)</summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr CreateDCW(IntPtr driver, IntPtr device, IntPtr output, IntPtr initData);

        /// <summary>ExtEscape sends an escape to the driver of a device context</summary>
        [DllImport("gdi32.dll")]
        public static extern int ExtEscape(IntPtr hdc, int escape, int cbInput, IntPtr input, int cbOutput, IntPtr output);

        /// <summary>DeleteDC deletes a device context</summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteDC(IntPtr hdc);

        /// <summary>ClosePrinter closes a printer handle</summary>
        [DllImport("winspool.drv")]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>AllocateMemory returns a block of size bytes, to be released with FreeMemory</summary>
        public static IntPtr AllocateMemory(uint size)
        {
            return Marshal.AllocHGlobal((IntPtr)size);
        }

        /// <summary>FreeMemory releases a block from AllocateMemory</summary>
        public static void FreeMemory(IntPtr memory)
        {
            Marshal.FreeHGlobal(memory);
        }
    }   // NativeMethods
}
