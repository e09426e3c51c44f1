using System;

namespace Seagull.BarTender.PrintServer
{
    /// <summary>
    /// Exceptions thrown by the PrintServer task queue.
    /// </summary>
    public class TaskQueueException : Exception
    {
        /// <summary>
        /// Specificies the underlying queue error.
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// The queue is locked and a task cannot be added to the queue.
            /// </summary>
            Locked = 0,

            /// <summary>
            /// The queue is full and a task cannot be added.
            /// </summary>
            Full = 1,

            /// <summary>
            /// The queue is not accessable.
            /// </summary>
            InvalidAccess = 2,

            /// <summary>
            /// The task is currently or was previously queued and a task cannot be added twice.
            /// </summary>
            Duplicate = 3,
        }

        /// <summary>
        /// Set only by the constructor; fixed for the life of the exception.
        /// </summary>
        private ErrorCode m_errorId;

        internal TaskQueueException(string message, ErrorCode error)
            : base(message)
        {
            // Codes start at 0, so a default-valued ErrorCode reads as Locked.
            m_errorId = error;
        }

        /// <summary>
        /// Gets the queue error.
        /// </summary>
        /// <value>The error id.</value>
        public ErrorCode ErrorId
        {
            get { return m_errorId; }
        }
    }
}
