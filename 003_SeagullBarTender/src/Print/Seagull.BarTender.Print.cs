/*
 * Declares the enums, one internal delegate and two internal interfaces that the print,
 * print-server and system-database namespaces share as their vocabulary, with no behavior of their
 * own. Most enums take default numbering from zero. A few set explicit values, and those values
 * set their defaults, casts and ordering. Two different MessageSeverity enums live in separate
 * namespaces and number their members differently.
 */
using System;

namespace Seagull.BarTender.Print
{
	public enum MediaHandlingActions
	{
		DriverSettings,
		PageBreak,
		Pause,
		WaitForLabelTakenSensor,
		Cut,
		CutAndPause,
		PartialCut,
		PartialCutAndPause,
	}

	public enum MediaHandlingDataItemType
	{
		DatabaseField,
		NamedSubString,
		NamedObject,
	}

	public enum MediaHandlingOccurrence
	{
		AtEndOfPrintJob,
		AfterEveryPage,
		AfterEveryRecord,
		AfterIdenticalCopies,
		AfterDataChange,
		AfterNumberOfLabels,
	}

	public enum MessageSeverity
	{
		Information,
		Warning,
		Error,
	}

	public enum MessageSource
	{
		BarTender,
		SDK,
	}

	public enum MonitorErrorType
	{
		ComputerOffline,
		MaestroServiceNotInstalled,
		MaestroServiceNotRunning,
		MaestroServiceNotResponding,
		OtherError,
	}

	/// <summary>
	/// Carries a printer name and an integer job id to any handler subscribed under this internal
	/// signature.
	/// </summary>
	internal delegate void OnNewPrintJobEventHandler(string printerName, int jobID);

	public enum Orientation
	{
		Portrait,
		Landscape,
		Portrait180,
		Landscape180,
	}

	public enum OverwriteOptions
	{
		/// <summary>
		/// Numbering starts at 1, so default(OverwriteOptions) is 0 and matches neither named
		/// member.
		/// </summary>
		DoNotOverwrite = 1,
		Overwrite = 2,
	}

	public enum PctExportType
	{
		Separate,
		Combined,
		Port,
	}

	public enum PctExportVersion
	{
		Version773AndEarlier,
		Current,
	}

	public enum PrintPreviewResult
	{
		Error,
		Canceled,
		Closed,
		Printed,
	}

	public enum PrinterActionCode
	{
		TestStandard,
		TestBlank,
		Cut,
		Feed,
		ManageCache,
		FlushCache,
		Reset,
		FactoryDefaults,
		Calibrate,
		PrintConfiguration,
		ConfigureMemory,
		FormatMemory,
		RFIDOptions,
		StatusMonitoring,
		ReadInformation,
		SendPrinterCommand,
		ConfigurePrinter,
		TestInternal,
		PrintFileList,
		PrintFontList,
		PrintFormatList,
		PrintGraphicsList,
		PrintSupportedFonts,
		PrintSupportedBarCodes,
		PrintSensorProfile,
		SetLabelLength,
		CancelAllJobs,
		CancelQueuedJobs,
	}

	public enum PrinterCopiesType
	{
		Constant,
		FromTemplateField,
		NotSupported,
	}

	/// <summary>
	/// Each member is a distinct power of two, so several statuses combine with bitwise OR and are
	/// tested with HasFlag or a mask. For example, Busy | PaperOut gives 1 + 1024 = 1025, and None
	/// (0) means no bit is set.
	/// </summary>
	[Flags]
	public enum PrinterStatusFlags : long
	{
		None = 0,
		Busy = 1,
		DoorOpen = 2,
		Initializing = 4,
		IOActive = 8,
		ManualFeed = 16,
		Unavailable = 32,
		Offline = 64,
		OutOfMemory = 128,
		OutputBinFull = 256,
		PaperJam = 512,
		PaperOut = 1024,
		PaperProblem = 2048,
		QueuePaused = 4096,
		PowerSave = 8192,
		Printing = 16384,
		Processing = 32768,
		TonerLow = 65536,
		TonerOut = 131072,
		UserInterventionRequired = 262144,
		Waiting = 524288,
		WarmingUp = 1048576,
		LabelPresent = 2097152,
		PrinterPaused = 4194304,
		BatteryLow = 8388608,
		BatteryCharging = 16777216,
		RibbonLow = 33554432,
		RibbonOut = 67108864,
		RibbonError = 134217728,
		PaperLow = 268435456,
		HeadOpen = 536870912,
		HeadError = 1073741824,
		/// <summary>
		/// 2147483648 is one more than int.MaxValue, so it needs the L suffix and is the reason the
		/// underlying type is long.
		/// </summary>
		CutterError = 2147483648L,
	}

	public enum PrinterStatusSeverity
	{
		Normal,
		Warning,
		Error,
	}

	public enum Result
	{
		Success,
		Timeout,
		Failure,
	}

	public enum SDKMessages
	{
		/// <summary>
		/// The only member carries an explicit number, so this enum's default value 0 has no name.
		/// </summary>
		TaskAbortedFromTimeout = 9001,
	}

	public enum SaveOptions
	{
		PromptSave,
		DoNotSaveChanges,
		SaveChanges,
	}

	public enum Shape
	{
		/// <summary>
		/// Square is 1 and the rest follow implicitly: Rectangle 2, Round 3, Ellipse 4.
		/// </summary>
		Square = 1,
		Rectangle,
		Round,
		Ellipse,
	}

	public enum StartingCorners
	{
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
	}

	public enum StartingPositionDirections
	{
		Horizontal,
		Vertical,
		HorizontalAlternating,
		VerticalAlternating,
	}

	public enum StartingPositionSelectionMethod
	{
		LabelNumber,
		RowColumn,
	}

	public enum TextPrintMethod
	{
		RasterGraphics,
		PlainText,
	}

	public enum Units
	{
		Current,
		Inches,
		Centimeters,
		Millimeters,
	}

	public enum VisibleWindows
	{
		None,
		All,
		InteractiveDialogs,
		StartingLabelDialogOnly,
	}

	public enum XMLSourceType
	{
		ScriptString,
		ScriptFile,
	}

}
namespace Seagull.BarTender.Print.Attributes
{
	public enum PropertyType
	{
		SystemBase,
		Class,
		Collection,
		Enum,
	}

}
namespace Seagull.BarTender.Print.Database
{
	public enum DatabaseDelimitation
	{
		MixedQuoteAndComma,
		QuoteAndComma,
		Comma,
		Tab,
		Custom,
		FixedWidth,
		CustomRegEx,
		LineBreak,
		SemiColon,
		NumberOfCharacters,
		Delineated,
		NumberOfBytes,
		/// <summary>
		/// Unknown sits at -1, below the 0 to 11 run of the implicitly numbered members. A
		/// zero-initialized value is therefore MixedQuoteAndComma rather than Unknown.
		/// </summary>
		Unknown = -1,
	}
}

namespace Seagull.BarTender.PrintServer
{
	internal interface IEngineAffinity
	{
		string PrinterName
		{
			get;
			set;
		}

		Seagull.BarTender.Print.LabelFormat Document
		{
			get;
		}
	}

	internal interface IScheduler
	{
		/// <summary>
		/// Reports whether the task went to an engine or to the hold queue, or returned Error.
		/// LastException presumably exposes the exception behind an Error result.
		/// </summary>
		TaskSchedulingResult ScheduleTask(Seagull.BarTender.PrintServer.Tasks.Task task);

		Exception LastException
		{
			get;
		}
	}

	public enum TaskEngineStatus
	{
		Idle,
		Stopped,
		Failed,
		Retrying,
		Busy,
	}

	public enum TaskSchedulingResult
	{
		FoundTaskEngine,
		AddedToHoldQueue,
		/// <summary>
		/// Error is -1, apart from the 0 and 1 success outcomes.
		/// </summary>
		Error = -1,
	}

	public enum TaskStatus
	{
		Created,
		Queued,
		Started,
		Success,
		Aborted,
		Timeout,
		Error,
		/// <summary>
		/// The true argument turns any use of Completed into a compile error rather than a warning.
		/// </summary>
		[Obsolete("TaskStatus.Completed is obsolete. Use TaskStatus.Error or TaskStatus.Succeeded as an alternative. To detect when a task is complete use the property Task.IsComplete.", true)]
		Completed,
	}

}
namespace Seagull.BarTender.PrintServer.Tasks
{
	public enum TaskPriority
	{
		/// <summary>
		/// The priorities are spaced 100 apart, and Normal is 0, so an uninitialized TaskPriority
		/// is Normal.
		/// </summary>
		Low = -100,
		Normal = 0,
		High = 100,
	}
}

namespace Seagull.BarTender.SystemDatabase
{
	public enum JobStatus
	{
		Creating,
		Queued,
		Sending,
		Paused,
		Resumed,
		Cancelled,
		Sent,
		Sent_PrintedVerified,
		/// <summary>
		/// The explicit 7 is the value Sent_PrintedVerified already has, so the two names are one
		/// value; members after it continue from 8.
		/// </summary>
		Sent_Printed = 7,
		Error,
		Unknown,
		Restarting,
		PrintVerificationStarted,
		PrintVerified,
		PrintVerified_Failures,
	}

	/// <summary>
	/// This enum numbers Error as 0, while Print.MessageSeverity gives 0 to Information. A numeric
	/// cast between the two therefore maps Error onto Information.
	/// </summary>
	public enum MessageSeverity
	{
		Error,
		Warning,
		Information,
		Unknown,
	}

	public enum Operand
	{
		And,
		Or,
	}

	public enum SecurityPermissionCheckResult
	{
		Denied,
		Allowed,
	}

	public enum SystemDatabaseAuthenticationMethod
	{
		Windows,
		SQLServer,
	}

	public enum SystemDatabaseConnectionMethod
	{
		SystemDatabaseSetup,
		Manual,
		ConnectionString,
	}
}
