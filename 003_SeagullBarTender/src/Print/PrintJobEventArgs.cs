using System;
using System.Collections.Generic;
using Maestro.Interface;


namespace Seagull.BarTender.Print
{
	/// <summary>
	/// Provides information about a print job.
	/// </summary>
	public class PrintJobEventArgs: EventArgs
	{
		private string m_clientName;
		private uint m_id;
		private string m_name;
		private uint m_pagesPrinted;
		private PrinterEventArgs m_printerInfo;
		private string m_status;
		private uint m_totalPages;
		private string m_userName;

		/// <summary>
		/// Every value is copied from jobEventInfo once, here; the properties have no setters, so
		/// an instance is a snapshot of the job at the moment the event was raised.
		/// </summary>
		internal PrintJobEventArgs(JobEventInfo jobEventInfo)
		{
			m_clientName = jobEventInfo.Client;
			m_id = jobEventInfo.JobID;
			m_name = jobEventInfo.JobName;
			// This is an unsigned count, so the "unavailable" marker described on PagesPrinted
			// arrives as 0xffffffff (4294967295), not as -1; compare against uint.MaxValue.
			m_pagesPrinted = jobEventInfo.PagesPrinted;
			// The printer details are built from the same job info, with null as the second
			// argument, so PrinterInfo describes the printer this job targets.
			m_printerInfo = new PrinterEventArgs(jobEventInfo, null);
			m_status = jobEventInfo.JobStatus;
			m_totalPages = jobEventInfo.TotalPages;
			m_userName = jobEventInfo.User;
		}

		/// <summary>
		/// A string that describes the client application or service that is printing, for example BarTender.exe, INTERMEC.exe, LoadForm...
		/// </summary>
		public string ClientName
		{
			get
			{
				return m_clientName;
			}
		}

		/// <summary>
		/// A unique identifier for this job.  The ID is not persistent and may be reused.
		/// </summary>
		public uint ID
		{
			get
			{
				return m_id;
			}
		}

		/// <summary>
		/// The name of the print job, blank if none was supplied.
		/// </summary>
		public string Name
		{
			get
			{
				return m_name;
			}
		}

		/// <summary>
		/// The total number of pages printed so far. A -1 (0xffffffff) indicates the total
		/// pages printed value is unavailable.
		/// </summary>
		public uint PagesPrinted
		{
			get
			{
				return m_pagesPrinted;
			}
		}

		/// <summary>
		/// Information about the printer that the job was sent to.
		/// </summary>
		public PrinterEventArgs PrinterInfo
		{
			get
			{
				return m_printerInfo;
			}
		}

		/// <summary>
		/// A string describing the job status.  This corresponds exactly to what is
		/// shown in the Device Queue.  Typical values are: Completed, Printing and Paused.
		/// </summary>
		public string Status
		{
			get
			{
				return m_status;
			}
		}

		/// <summary>
		/// The total number of pages in this job
		/// </summary>
		public uint TotalPages
		{
			get
			{
				return m_totalPages;
			}
		}

		/// <summary>
		/// Gets the name of the user that generated the print job. The name is in the 
		/// form "domain/user", or if no domain is applicable, just "user".
		/// </summary>
		public string UserName
		{
			get
			{
				return m_userName;
			}
		}
	}

	/// <summary>
	/// Provides information about a print job that was sent.
	/// </summary>
	public class JobSentEventArgs:PrintJobEventArgs
	{
		private bool m_jobPrintingVerified;

		/// <summary>
		/// The base constructor runs first and fills every job field, so this constructor only has
		/// to record the verification flag.
		/// </summary>
		internal JobSentEventArgs(JobEventInfo jobEventInfo, bool jobPrintingVerified)
			:base(jobEventInfo)
		{
			// The flag comes from the caller and is not derived from the job status or the page
			// counts.
			m_jobPrintingVerified = jobPrintingVerified;
		}
		/// <summary>
		/// A flag that indicates whether the job to BarTender was printed.
		/// </summary>
		public bool JobPrintingVerified
		{
			get
			{
				return m_jobPrintingVerified;
			}
		}
	}
}
