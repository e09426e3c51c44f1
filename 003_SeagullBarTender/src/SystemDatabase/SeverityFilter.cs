using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match an <see cref="ApplicationMessage"/> against the message's severity value.
    /// </summary>
    /// <remarks>
    /// Use on <see cref="BarTenderAuditTrailRecord.RecordType"/> <see cref="BarTenderAuditTrailRecord.AuditTrailRecordType.ApplicationMessage"/>.
    /// </remarks>
    public class SeverityFilter : SystemDatabaseFilter
    {
        private Filter_Severity _filter;

        /// <summary>
        /// Creates a new instance of a <see cref="SeverityFilter"/> to match the severity of the application message.
        /// </summary>
        /// <param name="severity">The message severity value to match.</param>
        public SeverityFilter(MessageSeverity severity)
        {
            // MessageSeverity.Unknown converts to the reader's All value, so a filter built with
            // Unknown matches every severity.
            _filter = new Filter_Severity(MessageSeverityHelper.ConvertFrom(severity));
            Filter = _filter;
        }

        /// <summary>
        /// Gets or sets the severity value to match.
        /// </summary>
        public MessageSeverity Severity
        {
            // Reading back after setting Unknown returns whatever the helper maps the reader's All
            // value to, not necessarily Unknown.
            get { return MessageSeverityHelper.ConvertTo(_filter.Severity); }
            set { _filter.Severity = MessageSeverityHelper.ConvertFrom(value); }
        }
    }
}
