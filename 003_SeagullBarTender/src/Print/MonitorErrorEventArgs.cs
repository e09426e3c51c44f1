/*
 * Turns a print-job monitoring failure into event data: the constructor copies the computer name
 * from an ErrorInfo, casts its numeric type to MonitorErrorType and picks a fixed English message
 * for that type. Values are set once and only exposed through read-only getters.
 */
using Maestro.Interface;
using System;

namespace Seagull.BarTender.Print
{
    public class MonitorErrorEventArgs : EventArgs
    {
        private string m_computerName;
        private string m_message;
        private MonitorErrorType m_errorType;

        /// <summary>
        /// errorInfo must be non-null, since its members are read directly.
        /// </summary>
        internal MonitorErrorEventArgs(ErrorInfo errorInfo)
        {
            m_computerName = errorInfo.ComputerName;
            // The cast accepts any number, so an undefined type value is kept as is and reaches
            // the default message below.
            m_errorType = (MonitorErrorType)errorInfo.Type;
            switch (m_errorType)
            {
                case MonitorErrorType.ComputerOffline:
                    m_message = "Print job status is unknown because the computer the printer is attached to cannot be found.";
                    break;

                case MonitorErrorType.MaestroServiceNotInstalled:
                    m_message = "Print job status is unknown because the Printer Maestro Service is not installed on the computer the printer is attached to.";
                    break;
                case MonitorErrorType.MaestroServiceNotResponding:
                    m_message = "Print job status is unknown because the Printer Maestro Service that is running on the computer that the printer is attached to is not responding.";
                    break;
                case MonitorErrorType.MaestroServiceNotRunning:
                    m_message = "Print job status is unknown because the Printer Maestro Service is not running on the computer the printer is attached to.";
                    break;
                // Catches every type not listed above, including undefined values, with a generic
                // missing-final-status message.
                default:
                    m_message = "Print job status is unknown because the final job status was never received.";
                    break;
            }
        }

        public string ComputerName
        {
            get { return m_computerName; }
        }

        public string Message
        {
            get { return m_message; }
        }

        public MonitorErrorType ErrorType
        {
            get { return m_errorType; }
        }
    }
}
