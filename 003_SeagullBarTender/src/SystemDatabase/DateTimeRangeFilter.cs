using System;
using Seagull.BtSystem.Client.Reader.Filters;
using Seagull.BtSystem.Client.Reader;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a date and time. This filter will match ApplicationMessage records, BarTenderPrintJob records, and BarTenderLabel records.
    /// </summary>
    /// <remarks>
    /// The range filters between the specified date and time, inclusive.
    /// </remarks>
    public class DateTimeRangeFilter : SystemDatabaseFilter
    {
        private Filter_DateTimeRange _filter;

        /// <summary>
        /// Creates a new instance of a <see cref="DateTimeRangeFilter"/>.
        /// </summary>
        /// <param name="startTime">The start date and time in the range.</param>
        /// <param name="endTime">The end date and time in the range.</param>
        public DateTimeRangeFilter(DateTime startTime, DateTime endTime)
        {
            // Invalid dates or a start and end of different DateTime kinds are rejected by the
            // reader when the filter is created.
            try
            {
                _filter = new Filter_DateTimeRange(startTime, endTime);
                Filter = _filter;
            }
            catch (Seagull.BtSystem.Client.Reader.SystemDatabaseFilterException ex)
            {
                // Reader filter errors are rethrown as this library's filter exception with the
                // same code and message.
                throw new SystemDatabaseFilterException(ex.CodeID, ex.Message);
            }
        }

        /// <summary>
        /// Gets or sets the start value of the date time range to match.
        /// </summary>
        public DateTime StartTime
        {
            // The setters write straight to the reader filter and are not wrapped, so a reader
            // exception raised on set is not translated.
            get { return _filter.StartTime; }
            set { _filter.StartTime = value; }
        } 

        /// <summary>
        /// Gets or sets the end value of the date time range to match.
        /// </summary>
        public DateTime EndTime
        {
            get { return _filter.EndTime; }
            set { _filter.EndTime = value; }
        } 

    }
}
