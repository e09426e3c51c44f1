/*
 * Holds one message's text, id, severity, category, verification and source. It is built either
 * from caller-supplied values, marked as SDK-sourced with no verification, or from a BarTender COM
 * message, marked as BarTender-sourced. Values are set only in the constructors and exposed
 * through read-only properties.
 */
using System;

namespace Seagull.BarTender.Print
{
	/// <summary>
	/// This class contains information about messages incurred during SDK operation.
	/// </summary>
	public class Message
	{
		private string m_sText;
		private Int32 m_id;
		private MessageSeverity m_severity;
		private string m_sCategory;
		private Verification m_verification;
		private MessageSource m_source;

		public Message(string text, Int32 id, MessageSeverity severity, string category)
		{
			m_sText = text;
			m_id = id;
			m_severity = severity;
			m_sCategory = category;
			// No verification is set here, so Verification returns null for these messages.
			m_source = MessageSource.SDK;
		}

		internal Message(global::BarTender.Message message)
		{
			m_sText = message.Message;
			m_id = message.Number;
			// Strips the "btMsgSeverity" prefix from the COM severity's enum name and parses the
			// remainder as a MessageSeverity name; Enum.Parse throws if no member matches.
			m_severity = (MessageSeverity)Enum.Parse(typeof(MessageSeverity), message.Severity.ToString().Substring("btMsgSeverity".Length));
			m_sCategory = message.TypeText;
			global::BarTender.Verification btverify = message.Verification;
			m_verification = new Verification(btverify);
			// The COM verification object is released only after the Verification wrapper has been
			// constructed from it.
			System.Runtime.InteropServices.Marshal.FinalReleaseComObject(btverify);
			btverify = null;
			m_source = MessageSource.BarTender;
		}

		public string Text
		{
			get
			{
				return this.m_sText;
			}
		}

		public Int32 ID
		{
			get
			{
				return this.m_id;
			}
		}

		public MessageSeverity Severity
		{
			get
			{
				return this.m_severity;
			}
		}

		public string Category
		{
			get
			{
				return this.m_sCategory;
			}
		}

		public Verification Verification
		{
			get
			{
				return this.m_verification;
			}
		}

		public MessageSource Source
		{
			get
			{
				return this.m_source;
			}
		}
	}
}
