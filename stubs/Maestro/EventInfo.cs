// Stand-in for the printer monitor service's event data (Maestro.Interface), with only what the
// print SDK wrappers read: each event holds the values the service reported in it.

namespace Maestro.Interface
{
	/// <summary>
	/// Why the monitor service could not report, in the order of the SDK's MonitorErrorType.
	/// </summary>
	public enum ErrorType
	{
		ComputerOffline,
		ServiceNotInstalled,
		ServiceNotRunning,
		ServiceNotResponding,
		OtherError
	}

	/// <summary>
	/// How serious a printer's status is, in the order of the SDK's PrinterStatusSeverity.
	/// </summary>
	public enum StatusSeverity
	{
		Normal,
		Warning,
		Error
	}

	/// <summary>
	/// An error of the monitor service.
	/// </summary>
	public class ErrorInfo
	{
		public string ComputerName { get; set; }

		public ErrorType Type { get; set; }
	}

	/// <summary>
	/// A change to a printer that the monitor service saw.
	/// </summary>
	public class PrinterEventInfo
	{
		public string PrinterComment { get; set; }

		public string ComputerName { get; set; }

		public string PrinterDriverVersion { get; set; }

		public string PrinterLocation { get; set; }

		public string Message { get; set; }

		public string PrinterModel { get; set; }

		public string PrinterName { get; set; }

		public string PrinterPort { get; set; }

		public string PrinterStatus { get; set; }

		public StatusSeverity PrinterStatusSeverity { get; set; }
	}

	/// <summary>
	/// A change to a print job that the monitor service saw, with its printer's details.
	/// </summary>
	public class JobEventInfo : PrinterEventInfo
	{
		public string Client { get; set; }

		public uint JobID { get; set; }

		public string JobName { get; set; }

		public uint PagesPrinted { get; set; }

		public string JobStatus { get; set; }

		public uint TotalPages { get; set; }

		public string User { get; set; }
	}
}
