using System;
using System.Collections;
using System.Collections.Generic;
using Seagull.BarTender.Print;
using Seagull.BarTender.PrintServer.Tasks;

namespace Seagull.BarTender.PrintServer
{
    /// <summary>
    /// Collection of task engines associated with a BtPool instance.
    /// </summary>
    public class TaskEngines : IEnumerable<TaskEngine>
    {
        /// <summary>
        /// Null only when the owning pool passes no manager; every member below checks for that,
        /// except GetEnumerator.
        /// </summary>
        private TaskEngineManager m_engineManager;

        internal event EventHandler<EngineErrorEventArgs> ErrorOccurred;

        internal TaskEngines(TaskEngineManager engineManager)
        {
            m_engineManager = engineManager;
            // Relays manager errors through this collection's own event, so subscribers never need
            // access to the internal manager.
            if (m_engineManager != null)
                m_engineManager.ErrorOccurred += new EventHandler<EngineErrorEventArgs>(OnErrorOccured);
        }

        private void OnErrorOccured(object sender, EngineErrorEventArgs args)
        {
            // Copied to a local so a subscriber removed on another thread between the null check
            // and the call cannot cause a null invocation.
            EventHandler<EngineErrorEventArgs> handler = ErrorOccurred;

            if (handler != null)
                handler(sender, args);
        }

        /// <summary>
        /// Get the count of background task engines which are busy.
        /// </summary>
        public int BusyCount
        {
            get
            {
                // With no manager, the counts report zero rather than throwing.
                if (m_engineManager == null)
                    return 0;

                return m_engineManager.GetBusyCount();
            }
        }

        /// <summary>
        /// Get the count of background task engines which are alive/running.
        /// </summary>
        public int AliveCount
        {
            get
            {
                if (m_engineManager == null)
                    return 0;

                return m_engineManager.GetAliveCount();
            }
        }

        /// <summary>
        /// Get the total count of created background task engines.
        /// </summary>
        public int Count
        {
            get
            {
                if (m_engineManager == null)
                    return 0;

                return m_engineManager.TaskEngineCount;
            }
        }

        /// <summary>
        /// The amount of time allowed for the engine to start executing a task (default = 5 seconds).
        /// Once the engine begins executing the task, there is no more timeout.
        /// </summary>
        public TimeSpan ResponsiveTimeout
        {
            // Write-only; with no manager the value is silently dropped.
            set
            {
                if (m_engineManager != null)
                    m_engineManager.ResponsiveTimeout = value;
            }
        }

        /// <summary>
        /// Allows for index-based access to the engines.
        /// </summary>
        /// <param name="index">The integer index which gets the TaskEngine at a location in the collection.</param>
        /// <returns>The TaskEngine at a given index.</returns>
        public TaskEngine this[int index]
        {
            get
            {
                // Throws the same exception an out-of-range index would, so callers need only one
                // catch for both cases.
                if (m_engineManager == null)
                    throw new IndexOutOfRangeException();

                return m_engineManager[index];
            }
        }

        #region IEnumerator

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        public IEnumerator<TaskEngine> GetEnumerator()
        {
            // Unlike the other members, this has no null check and delegates straight to the
            // manager.
            return m_engineManager.GetEnumerator();
        }

        #endregion
    }
}
