using System;
using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a security permission check for an action in the audit trail in the system database.
    /// </summary>
    public class SecurityPermissionCheckActionFilter : SystemDatabaseFilter
    {
        Filter_SecurityPermissionCheckAction _filter;

        /// <summary>
        /// Creates a new instance of a <see cref="SecurityPermissionCheckActionFilter"/>
        /// </summary>
        /// <param name="applicationName">The name of the application to match against the pass or fail check of a security permission.</param>
        /// <param name="action">The name of the permission check action to match against the pass or fail check of a security permission.</param>
        /// <remarks>
        /// Use on <see cref="BarTenderAuditTrailRecord.RecordType"/> <see cref="BarTenderAuditTrailRecord.AuditTrailRecordType.SecurityPermissionCheckResult"/>.
        /// </remarks>
        public SecurityPermissionCheckActionFilter(string applicationName, string action)
        {
            // Both names are fixed at construction; the properties below are read-only.
            _filter = new Filter_SecurityPermissionCheckAction(applicationName, action);
            Filter = _filter;
        }

        /// <summary>
        /// Gets the application name to match against the pass or fail permission check.
        /// </summary>
        public string ApplicationName
        {
            get { return _filter.ApplicationName; }
        }

        /// <summary>
        /// Gets the action that the application was performing when it performed the security permission check pass or fail.
        /// </summary>
        public string Action
        {
            get { return _filter.Action; }
        }
    }
}
