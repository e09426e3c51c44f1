/*
 * Builds PrinterEventArgs from a PrinterEventInfo whose fields all differ, so any swapped mapping
 * shows. Each string should reach its matching property, Warning should map to
 * PrinterStatusSeverity.Warning, and the Printer passed in should be kept as the same instance.
 */
using Maestro.Interface;
using Seagull.BarTender.Print;
using Xunit;

namespace Seagull.Tests.Print
{
	public class PrinterEventArgsTests
	{
		[Fact]
		public void CarriesEveryFieldOfTheEventItWasBuiltFrom()
		{
			var info = new PrinterEventInfo
			{
				PrinterComment = "comment", ComputerName = "computer", PrinterDriverVersion = "1.2",
				PrinterLocation = "location", Message = "message", PrinterModel = "model",
				PrinterName = "name", PrinterPort = "port", PrinterStatus = "status",
				PrinterStatusSeverity = StatusSeverity.Warning
			};
			var printer = new Printer();

			var args = new PrinterEventArgs(info, printer);

			// Comparing both arrays in one assertion reports a swapped pair of fields at its
			// position.
			Assert.Equal(
				new[] { "comment", "computer", "1.2", "location", "message", "model", "name", "port", "status" },
				new[] { args.Comment, args.ComputerName, args.DriverVersion, args.Location, args.Message, args.Model, args.Name, args.Port, args.Status });
			Assert.Equal(PrinterStatusSeverity.Warning, args.StatusSeverity);
			Assert.Same(printer, args.Printer);
		}
	}
}
