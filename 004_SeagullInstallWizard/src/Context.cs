using System.Security;

namespace Seagull.InstallWizard
{
	/// <summary>
	/// The edition that is being installed.
	/// </summary>
	public enum InstallEdition
	{
		OEM,
		Basic,
		Professional,
		Automation,
		EnterpriseAutomation
	}


	/// <summary>
	/// The components that are or can be installed.
	/// </summary>
	public enum InstallComponent
	{
		/// <summary>
		/// Member names are matched as strings against detected features and parsed back with
		/// Enum.Parse. Renaming a member also requires renaming the matching string in the
		/// detection code. LicenseServer and AllTranslations can be detected but are never in the
		/// default lists.
		/// </summary>
		BarTender,
		PrintStation,
		BatchMaker,
		LicenseServer,
		IntegrationBuilder,
		AdministrationConsole,
		PrinterMaestro,
		HistoryExplorer,
		ReprintConsole,
		SystemDatabase,
		SDK,
		Librarian,
		BPP,
		AllTranslations,
		SampleFormats
	};


	/// <summary>
	/// Represents the edition of BarTender that was detected on the computer.
	/// </summary>
	public enum DetectedPKCEdition
	{
		/// <summary>
		/// No edition was detected on the computer.
		/// </summary>
		None,

		/// <summary>
		/// The OEM edition was detected on the computer.
		/// </summary>
		OEM,

		/// <summary>
		/// The Basic edition was detected on the computer.
		/// </summary>
		Basic,

		/// <summary>
		/// The Professional edition was detected on the computer.
		///  </summary>
		Professional,

		/// <summary>
		/// The Automation edition was detected on the computer.
		///  </summary>
		Automation,

		/// <summary>
		/// The Enterprise Automation edition was detected on the computer.
		///  </summary>
		EnterpriseAutomation
	}


	/// <summary>
	/// Represents the SLS that was detected on the computer.
	/// </summary>
	public enum DetectedSLS
	{
		/// <summary>
		/// No SLS was detected on the computer.
		/// </summary>
		None,

		/// <summary>
		/// The Automation SLS was detected on the computer.
		///  </summary>
		Automation,

		/// <summary>
		/// The Enterprise Automation SLS was detected on the computer.
		///  </summary>
		EnterpriseAutomation
	}
}
