using System;

namespace Seagull.BarTender.Print {
    /// <summary>
    /// Reports print job state changes and keeps a count of jobs printed in the current run.
    /// </summary>
    interface IPrintJobMonitor {
        /// <value>
        ///    Gets total printed jobs in current execution. 
        /// </value>
        /// <returns>
        ///    The number of jobs printed.
        /// </returns>
        /// <since>10.4</since>
        int PrintJobCounter { get; }

        /// <event>Occurs when printer job is cancelled.</event>
        /// <since>10.4</since>
        event EventHandler<PrintJobEventArgs> JobCancelled;

        /// <event>Occurs when printer job render meet error.</event>
        /// <since>10.4</since>
        event EventHandler<PrintJobEventArgs> JobErrorOccurred;

        /// <event>Occurs when printer job is paused.</event>
        /// <since>10.4</since>
        event EventHandler<PrintJobEventArgs> JobPaused;
        
        /// <event>Occurs when printer job is resumed.</event>
        /// <since>10.4</since>
        event EventHandler<PrintJobEventArgs> JobResumed;
        
        /// <event>Occurs when printer job is restarted.</event>
        /// <since>10.4</since>
        event EventHandler<PrintJobEventArgs> JobRestarted;

        /// <event>Occurs when printer job is sent.</event>
        /// <since>10.4</since>
        event EventHandler<JobSentEventArgs> JobSent;

        /// <event>Occurs when printer job is queued.</event>
        /// <since>10.4</since>
        event EventHandler<PrintJobEventArgs> JobQueued;

        /// <event>Occurs when an error occurs in printer job monitor.</event>
        /// <since>10.4</since>
        event EventHandler<MonitorErrorEventArgs> JobMonitorErrorOccurred;
    }
}
