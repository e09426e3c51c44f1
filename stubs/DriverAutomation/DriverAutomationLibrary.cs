// Stand-in for the printer driver automation library (DriverAutomationLibrary), with only what the
// print SDK wrappers read: a printer's driver, its port and its status, each holding the values the
// driver reported to it.

namespace DriverAutomationLibrary
{
	/// <summary>
	/// A printer and its driver.
	/// </summary>
	public class Printer
	{
		public string Name { get; set; }

		public string DriverDate { get; set; }

		public string DriverVersion { get; set; }
	}

	/// <summary>
	/// A printer port.
	/// </summary>
	public class PrinterPort
	{
		public string Name { get; set; }

		public string Description { get; set; }

		public bool IsBidirectional { get; set; }

		public bool IsDisconnected { get; set; }

		public string MonitorName { get; set; }
	}

	/// <summary>
	/// A printer's status as its driver reports it.
	/// </summary>
	public class PrinterStatus
	{
		public string Text { get; set; }

		public bool HasError { get; set; }

		public bool HasWarning { get; set; }

		public bool Busy { get; set; }

		public bool DoorOpen { get; set; }

		public bool Initializing { get; set; }

		public bool IOActive { get; set; }

		public bool ManualFeed { get; set; }

		public bool NotAvailable { get; set; }

		public bool Offline { get; set; }

		public bool OutOfMemory { get; set; }

		public bool OutputFull { get; set; }

		public bool PaperJam { get; set; }

		public bool PaperOut { get; set; }

		public bool PaperProblem { get; set; }

		public bool Paused { get; set; }

		public bool PowerSave { get; set; }

		public bool Printing { get; set; }

		public bool Processing { get; set; }

		public bool TonerLow { get; set; }

		public bool NoToner { get; set; }

		public bool UserInterventionRequired { get; set; }

		public bool Waiting { get; set; }

		public bool WarmingUp { get; set; }

		public bool LabelPresent { get; set; }

		public bool PrinterPaused { get; set; }

		public bool BatteryLow { get; set; }

		public bool BatteryCharging { get; set; }

		public bool RibbonLow { get; set; }

		public bool RibbonOut { get; set; }

		public bool RibbonError { get; set; }

		public bool PaperLow { get; set; }

		public bool HeadOpen { get; set; }

		public bool HeadError { get; set; }

		public bool CutterError { get; set; }
	}
}
