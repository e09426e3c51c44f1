using System;
using System.Runtime.InteropServices;

namespace Seagull.Framework.Interop
{
    public partial class PrinterUtility
    {
        private const int QUERYESCSUPPORT = 8;

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinterNative(IntPtr printerName, out IntPtr hPrinter, IntPtr defaults);

        /// <summary>OpenPrinterW opens the printer whose name is the UTF-16 string given, returning its handle or zero</summary>
        private static IntPtr OpenPrinterW(IntPtr printerName)
        {
            IntPtr hPrn;
            return OpenPrinterNative(printerName, out hPrn, IntPtr.Zero) ? hPrn : IntPtr.Zero;
        }

        /// <summary>PrinterSupportsEscape asks the driver through QUERYESCSUPPORT whether it implements the escape</summary>
        private static bool PrinterSupportsEscape(IntPtr hDC, int escape)
        {
            IntPtr input = Marshal.AllocHGlobal(sizeof(int));
            try
            {
                Marshal.WriteInt32(input, escape);
                return NativeMethods.ExtEscape(hDC, QUERYESCSUPPORT, sizeof(int), input, 0, IntPtr.Zero) > 0;
            }
            finally
            {
                Marshal.FreeHGlobal(input);
            }
        }
    }   // PrinterUtility
}
