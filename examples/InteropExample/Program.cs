using System;
using Seagull.Framework.Interop;

namespace InteropExample
{
	/// <summary>
	/// Prints the print technology of each printer named on the command line.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			foreach (string printerName in args)
			{
				Console.WriteLine(printerName + ": " + PrinterUtility.GetPrintTechnology(printerName));
			}
		}
	}
}
