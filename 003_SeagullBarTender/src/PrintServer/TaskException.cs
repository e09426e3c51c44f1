using System;
using Seagull.BarTender.Print;

namespace Seagull.BarTender.PrintServer
{
    /// <summary>
    /// Exceptions thrown by the PrintServer tasks.
    /// </summary>
    public class TaskException : Exception
    {
        /// <summary>
        /// Specificies the underlying task error.
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// The task being added to a GroupTask has a reference back to the parent GroupTask.
            /// </summary>
            CircularReferences = 1,
            /// <summary>
            /// An invalid format/label is being referenced in a task.
            /// </summary>
            NullFormat,
            /// <summary>
            /// An invalid property name is being referenced in a task.
            /// </summary>
            InvalidProperty,
            /// <summary>
            /// An invalid property value is being referenced in a task.
            /// </summary>
            CannotSetProperty,
        }

        private ErrorCode m_errorId;

        /// <summary>
        /// Only CircularReferences has built-in text; other codes yield a null message, so use the
        /// constructor that takes a message for them.
        /// </summary>
        private static string GetErrorMessage(ErrorCode errorId)
        {
            switch (errorId)
            {
                case ErrorCode.CircularReferences:
                    {
                        // The message text is public output; keep it stable if callers match on
                        // it.
                        return "Cannot add new task to the Group Task becuse it will create circular references between them.";
                    }
            }
            return null;
        }

        /// <summary>
        /// Gets the task error.
        /// </summary>
        /// <value>The error id.</value>
        public ErrorCode ErrorId
        {
            get { return m_errorId; }
        }

        /// <summary>
        /// Suited only to codes with built-in text, since other codes leave the base message null.
        /// </summary>
        internal TaskException(ErrorCode errorId)
            : base(GetErrorMessage(errorId))
        {
            m_errorId = errorId;
        }

        /// <summary>
        /// Takes an explicit message, for codes that GetErrorMessage does not cover.
        /// </summary>
        internal TaskException(string message, ErrorCode errorId)
            : base(message)
        {
            m_errorId = errorId;
        }
    }
}
