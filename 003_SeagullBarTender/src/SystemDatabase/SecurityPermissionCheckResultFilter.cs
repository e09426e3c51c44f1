using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a security permission check result in the audit trail in the system database against the security permission check result value.
    /// </summary>
    public class SecurityPermissionCheckResultFilter : SystemDatabaseFilter
    {
        Filter_SecurityPermissionCheckResult _filter;

        /// <summary>
        /// Creates a new instance of a <see cref="SecurityPermissionCheckResultFilter"/>
        /// that matches <see cref="BarTenderAuditTrailRecord.SecurityPermissionCheckResult"/>
        /// against the given pass or fail condition.
        /// </summary>
        /// <param name="result">The pass or fail condition to match.</param>
        /// <remarks>
        /// Use on <see cref="BarTenderAuditTrailRecord.RecordType"/> <see cref="BarTenderAuditTrailRecord.AuditTrailRecordType.SecurityPermissionCheckResult"/>.
        /// </remarks>
        public SecurityPermissionCheckResultFilter(SecurityPermissionCheckResult result)
        {
            // The public result is converted to the reader's type on the way in and back again on
            // read, so only values the helper can map round-trip.
            _filter = new Filter_SecurityPermissionCheckResult(SecurityPermissionCheckResultHelper.ConvertFrom(result));
            Filter = _filter;
        }

        /// <summary>
        /// Gets or sets the pass or fail condition to match.
        /// </summary>
        public SecurityPermissionCheckResult Result
        {
            // Each read converts from the reader's stored value rather than returning the value
            // last set.
            get { return SecurityPermissionCheckResultHelper.ConvertTo(_filter.Result); }
            set { _filter.Result = SecurityPermissionCheckResultHelper.ConvertFrom(value); }
        }
    }
}
