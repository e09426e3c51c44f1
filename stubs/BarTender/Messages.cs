// Stand-in for the automation server's message objects (global::BarTender), with only what the
// print SDK wrappers read: a collection holds the messages it is given and hands them out 1-based.

using System.Collections.Generic;

namespace BarTender
{
	/// <summary>
	/// The severity of an automation server message.
	/// </summary>
	public enum BtMsgSeverity
	{
		btMsgSeverityError,
		btMsgSeverityWarning,
		btMsgSeverityInformation
	}

	/// <summary>
	/// A field verification attached to a message.
	/// </summary>
	public class Verification
	{
		public Verification(string problem, string fields, string result, string autoFix)
		{
			Problem = problem;
			Fields = fields;
			Result = result;
			AutoFix = autoFix;
		}

		public string Problem { get; }

		public string Fields { get; }

		public string Result { get; }

		public string AutoFix { get; }
	}

	/// <summary>
	/// One message of the automation server. An interface, as its member Message may not share a
	/// class's name; MessageClass is the object.
	/// </summary>
	public interface Message
	{
		string Message { get; }

		int Number { get; }

		BtMsgSeverity Severity { get; }

		string TypeText { get; }

		Verification Verification { get; }
	}

	/// <summary>
	/// A message holding the values it is given.
	/// </summary>
	public class MessageClass : Message
	{
		public MessageClass(string message, int number, BtMsgSeverity severity, string typeText, Verification verification)
		{
			Message = message;
			Number = number;
			Severity = severity;
			TypeText = typeText;
			Verification = verification;
		}

		public string Message { get; }

		public int Number { get; }

		public BtMsgSeverity Severity { get; }

		public string TypeText { get; }

		public Verification Verification { get; }
	}

	/// <summary>
	/// The messages of one automation server operation.
	/// </summary>
	public class Messages
	{
		private readonly List<Message> m_messages;

		public Messages(params Message[] messages)
		{
			m_messages = new List<Message>(messages);
		}

		public int Count
		{
			get { return m_messages.Count; }
		}

		/// <summary>
		/// Gets a message by its 1-based index.
		/// </summary>
		public Message GetMessage(int index)
		{
			return m_messages[index - 1];
		}
	}
}
