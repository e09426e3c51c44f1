using System;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// This exception is thrown when there is an invalid filter usage.
    /// </summary>
    public class SystemDatabaseFilterException : Exception
    {
        /// <summary>
        /// Set once in the constructor and exposed read-only through CodeID.
        /// </summary>
        Code _code;
        /// <summary>
        /// Creates a new instance of <see cref="SystemDatabaseFilterException"/>
        /// using the the provided status code.
        /// </summary>
        /// <param name="code">Specifies the code to be used for the exception</param>
        /// <param name="message">String value to be used to report the reason the exception was thrown.</param>
        /// <remarks>
        /// This constructor is used internally and is not supported for developer use
        /// </remarks>
        internal SystemDatabaseFilterException(Code code, string message)
            : base(message)
        {
            // The constructor is internal, so these exceptions only come from this library's
            // translation of reader failures.
            _code = code;
        }

        /// <summary>
        /// Code for an exception to provide specific reason for the exception thrown.
        /// </summary>
        public Code CodeID
        {
            get { return _code; }
        }
        /// <summary>
        /// Internal codes used by BarTender applications
        /// </summary>
        public enum Code
        {
            /// <SUMMARY>
            /// Usage of filter is not suppored.
            /// </SUMMARY>
            NotSupported = 0,
            /// <summary>
            /// The date time is an invalid format.
            /// </summary>
            DateTimeInvalid = 1, 
            /// <summary>
            /// The two date time range are different kinds.
            /// </summary>
            DateTimeRangeAreNotSameKind = 2,

			/// <summary>
			/// The security permission filter Action value was not found.
			/// </summary>
			SecurityPermissionActionValueNotFound = 3,

			/// <summary>
			/// The security permission filter Application value was not found.
			/// </summary>
			SecurityPermissionApplicationValueNotFound = 4
        }
    }
}
