using System;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a BarTender Automation event.
    /// </summary>
    public class BarTenderPrintJobStatusMessage
    {
        private Seagull.BtSystem.Client.Reader.BarTenderPrintJobStatusMessage _jobStatusMsg;

        /// <summary>
        /// Internal, so instances come only from the reader's messages and are never built by
        /// callers.
        /// </summary>
        internal BarTenderPrintJobStatusMessage
                        (Seagull.BtSystem.Client.Reader.BarTenderPrintJobStatusMessage jobStatusMsg)
        {
            // Wraps the reader's message without copying it; each property reads the wrapped
            // object when called.
            _jobStatusMsg = jobStatusMsg;
        }

        /// <summary>
        /// Gets the event name.
        /// </summary>
        public JobStatus JobStatus
        {
            // Returns the reader's JobStatus value unchanged.
            get { return _jobStatusMsg.JobStatus; }
        }

        /// <summary>
        /// Gets the event message.
        /// </summary>
        public string Text
        {
            get { return _jobStatusMsg.Text; }
        }

        /// <summary>
        /// Gets the time when the event occurred.
        /// </summary>
        public DateTimeOffset Time
        {
            get { return _jobStatusMsg.Time; }
        }
    }
}
