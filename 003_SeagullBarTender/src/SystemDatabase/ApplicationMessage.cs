using Seagull.BtSystem.Client.Reader;
using System;


namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a record in BarTender's system database that reflects
    /// an error, warning, or informational message from a BarTender application.
    /// </summary>
    public class ApplicationMessage
    {
        /// <summary>
        /// Every property reads the wrapped reader record on each access; nothing is cached in this
        /// object.
        /// </summary>
        private Seagull.BtSystem.Client.Reader.ApplicationMessage _appMsg;

        /// <summary>
        /// Internal so that instances only come from records the reader returned.
        /// </summary>
        internal ApplicationMessage(Seagull.BtSystem.Client.Reader.ApplicationMessage appMsg)
        {
            _appMsg = appMsg;
        }

        /// <summary>
        /// Gets the name of the application that generated the message.
        /// </summary>
        /// <value>A localized string containing the application's name.</value>
        public string ApplicationName
        {
            get { return _appMsg.ApplicationName; }
        }

        /// <summary>
        /// Gets the applications classification of the message's ID.
        /// </summary>
        /// <value>A string containing the message ID's category.</value>
        /// <remarks>
        /// The category further qualifies a message's meaning.  It is a synthesized category and
        /// is independent of values set in <see cref="ApplicationMessage.Severity"/> or <see cref="ApplicationMessage.Text"/>.
        /// </remarks>
        public string Category
        {
            get { return _appMsg.Category; }
        }

        /// <summary>
        /// Gets a string uniquely identifying the computer which sent the message.
        /// </summary>
        /// <value>A string uniquely identifying a computer (i.e. computer name and/or computer IP address).</value>
        public string Computer
        {
            get { return _appMsg.Computer; }
        }

        /// <summary>
        /// Gets the name of the computer which sent the message.
        /// </summary>
        /// <value>A string containing the computer name.</value>
        public string ComputerName
        {
            get { return _appMsg.ComputerName; }
        }

        /// <summary>
        /// Gets the domain of the computer which sent the message.
        /// </summary>
        /// <value>A window network domain name.</value>
        public string ComputerDomain
        {
            get { return _appMsg.ComputerDomain; }
        }

        /// <summary>
        /// Gets the ID value for the message.
        /// </summary>
        /// <value>The message id for the message that was generated.</value>
        public int ID
        {
            get { return _appMsg.ID; }
        }

        /// <summary>
        /// Gets the severity of the applicationMessage object.
        /// </summary>
        /// <value>A value indicating the severity of the message.</value>
        public MessageSeverity Severity
        {
            // Severities the reader reports outside Error, Warning and Information come back as
            // Unknown.
            get { return MessageSeverityHelper.ConvertTo(_appMsg.Severity); }
        }

        /// <summary>
        /// Gets the message text.
        /// </summary>
        /// <value>A localized string containing the text of the message.</value>
        public string Text
        {
            get { return _appMsg.Text; }
        }

        /// <summary>
        /// Gets the date and time when the message was posted to the BarTender system database.
        /// </summary>
        /// <remarks>Time is reported in the local time zone.
        /// </remarks>
        /// <value>At the moment the message was posted to system database.</value>
        public DateTimeOffset Time
        {
            // Passed through unchanged from the reader record, including its offset.
            get { return _appMsg.Time; }
        }

        /// <summary>
        /// Gets any user response value associated with this message.
        /// </summary>
        /// <value>A response provided by the user when the application generated this message that required user interaction.</value>
        public string Response
        {
            get { return _appMsg.Response; }
        }
    }
}
