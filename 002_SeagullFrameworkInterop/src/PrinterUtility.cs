using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Seagull.Framework.Interop
{
    public partial class PrinterUtility
    {
        /// <summary>GetPrintTechnology returns the print technology reported by the driver of the specified printer, 0 if the driver has no PCL printing, or -1</summary>
        public static int GetPrintTechnology(string printerName)
        {
            IntPtr hPrn = IntPtr.Zero;
            IntPtr hDC = IntPtr.Zero;
            IntPtr printname = IntPtr.Zero;
            // Return code
            int nRet = -1;

            try
            {
                printname = Marshal.StringToHGlobalUni(printerName);

                hPrn = OpenPrinterW(printname);

                if (hPrn != IntPtr.Zero)
                {
                    hDC = NativeMethods.CreateDCW(IntPtr.Zero, printname, IntPtr.Zero, IntPtr.Zero);

                    if (hDC != IntPtr.Zero)
                    {
                        if (PrinterSupportsEscape(hDC, 11023))  // check if GET DRIVERINFO escape is supported
                        {
                            // A call with no output buffer returns the byte count the driver
                            // needs; zero or negative leaves nRet at -1.
                            int size = NativeMethods.ExtEscape(hDC, 11023, 0, IntPtr.Zero, 0, IntPtr.Zero);
                            if (size > 0)
                            {
                                IntPtr cap = NativeMethods.AllocateMemory((uint)size);
                                // The first 16 bits of the buffer carry its size to the driver
                                // before the escape fills it; sizes above 32767 wrap when cast to
                                // short.
                                Marshal.WriteInt16(cap, (short)size);  // write size
                                NativeMethods.ExtEscape(hDC, 11023, 0, IntPtr.Zero, size, cap);
                                // Offset 18 is read as an unsigned 16-bit value, so the result is
                                // 0 to 65535 and never -1 once this line runs.
                                nRet = (ushort)Marshal.ReadInt16(cap, 18);
                                NativeMethods.FreeMemory(cap);
                            }
                        }
                        else if (PrinterSupportsEscape(hDC, 11000) && NativeMethods.ExtEscape(hDC, 11000, 0, IntPtr.Zero, 0, IntPtr.Zero) > 0)  // Resort to QUERYESCSUPPORT
                        {
                            // Reached only when escape 11023 is unsupported but QUERYESCSUPPORT
                            // (11000) itself answers a positive value.
                            nRet = 0;  // Do not have PCL printing
                        }
                    }
                }
                else
                {
                    // assert printer exists
                    Debug.Assert(false);
                }
            }
            finally
            {
                // Release order is DC, printer handle, then the name buffer, which both handles
                // were created from.
                if (hDC != IntPtr.Zero)
                {
                    NativeMethods.DeleteDC(hDC);
                }

                if (hPrn != IntPtr.Zero)
                {
                    NativeMethods.ClosePrinter(hPrn);
                }

                if (printname != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(printname);
                }
            }

            return nRet;
        }   // Method GetPrintTechnology


        /// <summary>GetCapabilityData returns a pointer to memory containing the capability bytes</summary>
        private static IntPtr GetCapabilityData(string printerName, ref IntPtr hPrn, ref IntPtr hDC)
        {
            // Printer capabilities.
            IntPtr pCapBytes;

            IntPtr szPrinterName = IntPtr.Zero;

            try
            {
                szPrinterName = Marshal.StringToHGlobalUni(printerName);

                // Open printer.
                hPrn = OpenPrinterW(szPrinterName);

                if (hPrn != IntPtr.Zero)
                {
                    // Create a DC.
                    hDC = NativeMethods.CreateDCW(IntPtr.Zero, szPrinterName, IntPtr.Zero, IntPtr.Zero);

                    if (hDC == IntPtr.Zero)
                    {
                        // Unable to create DC for printer
                        return IntPtr.Zero;
                    }

                    // Check for escape support.
                    if (!PrinterSupportsEscape(hDC, 11000))
                    {
                        return IntPtr.Zero;
                    }

                    // Only a result of exactly 4 lets the capability query proceed; any other
                    // value returns zero.
                    if (NativeMethods.ExtEscape(hDC, 11000, 0, IntPtr.Zero, 0, IntPtr.Zero) != 4)  // special case where GETCAPABILITIES is not supported
                    {
                        return IntPtr.Zero;
                    }

                    // The size query comes first so the buffer matches what the driver will write.
                    int capLength = NativeMethods.ExtEscape(hDC, 11002, 0, IntPtr.Zero, 0, IntPtr.Zero);

                    if (capLength <= 0)
                    {
                        return IntPtr.Zero;
                    }

                    // Allocate memory to hold the capability data.
                    pCapBytes = NativeMethods.AllocateMemory((uint)capLength);
                    // The returned block is owned by the caller, who must free it; hPrn and hDC
                    // are handed back by ref and are not closed here.
                    NativeMethods.ExtEscape(hDC, 11002, 0, IntPtr.Zero, capLength, pCapBytes);

                    return pCapBytes;
                }   // if hprn != IntPtr.Zero
            }
            finally
            {
                // The name buffer is freed on every return path, but the handles are left to the
                // caller even on failure.
                if (szPrinterName != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(szPrinterName);
                }
            }

            return IntPtr.Zero;
        }   // Method GetCapabilityData
    }   // PrinterUtility
}
