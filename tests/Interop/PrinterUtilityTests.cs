using System;
using System.IO;
using Seagull.Framework.Interop;
using Xunit;

namespace Seagull.Tests.Interop
{
	/// <summary>
	/// Printers of the driver stand-in, from a configuration of the test's own (PRINTER_STUB_CONFIG).
	/// </summary>
	public class PrinterUtilityTests : IDisposable
	{
		private readonly string _config = Path.GetTempFileName();

		public PrinterUtilityTests()
		{
			File.WriteAllText(_config,
				"[Label]\nescapes = 11000 11023\nescape11000 = 4\n" +
				"driverinfo = 14 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 05 01\n" +
				"[Laser]\nescapes = 11000\nescape11000 = 2\n" +
				"[Refusing]\nescapes = 11000\nescape11000 = 0\n" +
				"[Plain]\nescapes =\n");
			Environment.SetEnvironmentVariable("PRINTER_STUB_CONFIG", _config);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("PRINTER_STUB_CONFIG", null);
			File.Delete(_config);
		}

		[Theory]
		[InlineData("Label", 0x105)]	// technology from 11023, preferred to 11000
		[InlineData("Laser", 0)]		// no 11023, 11000 answers positively
		[InlineData("Refusing", -1)]	// no 11023, 11000 answers 0
		[InlineData("Plain", -1)]		// neither escape
		[InlineData("Unknown", -1)]		// no such printer
		public void GetPrintTechnologyAnswersAsTheDriverDoes(string printerName, int expected)
		{
			Assert.Equal(expected, PrinterUtility.GetPrintTechnology(printerName));
		}
	}
}
