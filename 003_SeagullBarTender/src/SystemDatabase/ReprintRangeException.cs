using System;


namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Thrown when using <see cref="ReprintRange"/> with <see cref="BarTenderPrintJob.Reprint(System.String, System.String, System.String, System.Boolean, ReprintRange)"/> if an error occurs validating the parameters.
    /// </summary>
    public class ReprintRangeException : Exception
    {
        /// <overloads>
        /// Creates a new instance of <see cref="ReprintRangeException"/>.
        /// </overloads>
        /// <summary>
        /// Creates a new instance of <see cref="ReprintRangeException"/>
        /// using the the provided status code.
        /// </summary>
        /// <param name="code">Specifies the code to be used for the exception</param>
        /// <param name="message">String value to be used to report the reason the exception was thrown.</param>
        public ReprintRangeException(ReprintRangeException.Code code, string message) : base(message)
        {
            // The code is stored separately from the message so callers can branch on it without
            // parsing text.
            CodeID = code;
        }

        /// <summary>
        /// Internal codes used by BarTender applications
        /// </summary>
        public enum Code
        {
            /// <summary>
            /// Unknown failure.
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// The span value is null.
            /// </summary>
            SpanValueNull = 1,
            /// <summary>
            /// The span value cannot be parsed.
            /// </summary>
            SpanValueCannotParse = 2,
            /// <summary>
            /// The span value range is invalid; the start is larger than the end.
            /// </summary>
            SpanValueInvalidRange = 3,
            /// <summary>
            /// The span value range exceeds the number of labels in print job.
            /// </summary>
            SpanValueRangeExceedsPrintjobLabels = 4,
            /// <summary>
            /// Min and Max cannot be 0.
            /// </summary>
            MinMaxCannotBeZero = 5, 
            /// <summary>
            /// The Min and Max range is invalid; the min is larger than the max.
            /// </summary>
            MinMaxRangeInvalid = 6, 
            /// <summary>
            /// The Min and Max range exceeds the number of labels in the print job.
            /// </summary>
            MinMaxRangeExceedsPrintjobLabels = 7, 
        }
        /// <summary>
        /// Set only by the constructor; the private setter keeps it fixed after construction.
        /// </summary>
        public ReprintRangeException.Code CodeID
        {
            get;
            private set;
        }
    }
}
