using System;

namespace Seagull.BarTender.Print
{
	/// <summary>
	/// Provides data for the <see cref="BarTenderSystemRemote.Error"/> event.
	/// </summary>
	public class ErrorEventArgs : EventArgs
	{
		System.Exception m_exception;

		/// <summary>
		/// Initializes a new instance of the <see cref="ErrorEventArgs"/> class.
		/// </summary>
		/// <param name="exception">The <see cref="System.Exception"/> passed to the <see cref="BarTenderSystemRemote.Error"/> event.</param>
		public ErrorEventArgs(System.Exception exception)
		{
			m_exception = exception;
		}

		/// <summary>
		/// Gets the <see cref="System.Exception"/> passed to the <see cref="BarTenderSystemRemote.Error"/> event.
		/// </summary>
		public System.Exception Exception
		{
			get { return m_exception; }
		}
	}

	/// <summary>
	/// Provides data for the <see cref="BarTenderSystemRemote.CommandLineCompleted"/> event.
	/// </summary>
	public class CommandLineCompletedEventArgs:EventArgs
	{
		string m_responseString;
		Messages m_messages;
		string m_commandLine;

		/// <summary>
		/// The arguments are stored as given with no null checks, so the values seen by handlers
		/// depend on what the engine passes in.
		/// </summary>
		internal CommandLineCompletedEventArgs(string responseString, Messages messages, string commandLine)
		{
			m_responseString = responseString;
			m_messages = messages;
			m_commandLine = commandLine;
		}

		/// <summary>
		/// Gets the response string, empty if there was no response.
		/// </summary>
		public string ResponseString
		{
			get { return m_responseString; }
		}

		/// <summary>
		/// Gets the messages that were returned.
		/// </summary>
		public Messages Messages
		{
			get { return m_messages; }
		}

		/// <summary>
		/// Gets the command-line that was issued.
		/// </summary>
		public string CommandLine
		{
			get { return m_commandLine; }
		}
	}
}
