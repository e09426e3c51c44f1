using System.Collections;
using System.Collections.Generic;
using Seagull.BarTender.PrintServer.Tasks;
using System.Management;

namespace Seagull.BarTender.PrintServer
{
    /// <summary>
    /// Queue of tasks managed by a BtPool instance.
    /// </summary>
    public class TaskQueue : IEnumerable<Seagull.BarTender.PrintServer.Tasks.Task>
    {
        private BtPool m_btPool;

        internal TaskQueue(BtPool btPool)
        {
            m_btPool = btPool;
        }

        /// <summary>
        /// Gets the current task count in the queue.
        /// </summary>
        public int Count
        {
            // Every member forwards to the pool, so the queue holds no state of its own and tracks
            // the pool exactly.
            get { return m_btPool.Count; }
        }

        /// <summary>
        /// Task operations are not recoverable.
        /// Note: at this time, this only applies to format and output file operations.
        /// </summary>
        public bool Recoverable
        {
            get { return m_btPool.Recoverable; }
            set { m_btPool.Recoverable = value; }
        }

        /// <summary>
        /// Specify the queue that messages are returned on after a PrintServer shutdown or process recycle.
        /// </summary>
        public string RecoverableQueueName
        {
            get { return m_btPool.RecoverableQueueName; }
            set { m_btPool.RecoverableQueueName = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use legacy schedule tasks.
        /// </summary>
        /// <value>
        ///   <c>true</c> if legacy schedule enabled; otherwise, <c>false</c>.
        /// </value>
        public bool UseLegacyScheduling
        {
            get { return m_btPool.UseLegacyScheduling; }
            set { m_btPool.UseLegacyScheduling = value; }
        }

        /// <summary>
        /// Allows for index-based access to the Tasks in the queue, including those which have completed.
        /// </summary>
        /// <param name="index">The integer index which gets the Task at a location in the collection.</param>
        /// <returns>The Task at a given index.</returns>
        public Seagull.BarTender.PrintServer.Tasks.Task this[int index]
        {
            get
            {
                return m_btPool.GetTask(index);
            }
        }

        /// <summary>
        /// Clears the queue of any unfinished tasks.
        /// </summary>
        public void Clear()
        {
            m_btPool.Clear();
        }

        /// <summary>
        /// Resumes processing the task queue.
        /// </summary>
        public void Resume()
        {
            m_btPool.StartQueue();
        }

        /// <summary>
        /// Pauses processing the task queue.
        /// </summary>
        public void Pause()
        {
            // Passes true to StopQueue; the meaning of that argument is defined by the pool.
            m_btPool.StopQueue(true);
        }

        /// <summary>
        /// Locks the queue disabling the ability to add any new tasks until the queue is no longer locked.
        /// This does not stop the current task processing.
        /// </summary>
        public void Lock()
        {
            // Blocks additions only; tasks already queued keep running.
            m_btPool.LockQueue();
        }

        /// <summary>
        /// Unlocks the queue allowing the addition of new tasks.
        /// </summary>
        public void Unlock()
        {
            m_btPool.UnlockQueue();
        }

        /// <summary>
        /// Query to see if the Task Queue is paused (stopped).
        /// </summary>
        public bool IsPaused
        {
            get { return m_btPool.IsPaused; }
        }

        /// <summary>
        /// Query to see if the Task Queue is locked.
        /// </summary>
        public bool IsLocked
        {
            get { return m_btPool.IsLocked; }
        }

        /// <summary>
        /// Maximum allowed tasks.
        /// </summary>
        public int MaxAllowedTasks
        {
            get
            {
                return m_btPool.MaxAllowedTasks;
            }

            set
            {
                m_btPool.MaxAllowedTasks = value;
            }
        }

        /// <summary>
        /// Restart the TaskEngine if this timeout occurs when it is processing a task.
        /// </summary>
        public bool RestartTaskEngineOnTaskTimeout
        {
            get
            {
                return m_btPool.RestartTaskEngineOnTaskTimeout;
            }

            set
            {
                m_btPool.RestartTaskEngineOnTaskTimeout = value;
            }
        }


        /// <summary>
        /// Queues a new task to be processed.
        /// </summary>
        /// <param name="task">The new task to queue.</param>
        /// <returns>Status of the new task in the queue.</returns>
        public TaskStatus QueueTask(Seagull.BarTender.PrintServer.Tasks.Task task)
        {
            // A task that is Started or Queued cannot be queued again. Tasks in other states,
            // including finished ones, pass this check.
            if (task.Status == TaskStatus.Started || task.Status == TaskStatus.Queued)
                throw new TaskQueueException("Task is already on the TaskQueue or is currently processing.", TaskQueueException.ErrorCode.Duplicate);

            // The pool's bypass setting applies only while Validate runs and is reset straight
            // after, so it never stays on the task once queued.
            task.BypassFlag = m_btPool.BypassLicense;
            // If Validate throws, the task is never queued and BypassFlag stays set to the pool's
            // value, because the reset below is skipped.
            task.Validate();
            task.BypassFlag = false;
            return m_btPool.QueueTask(task);
        }

        /// <summary>
        /// QueueTaskAndWait
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="waitForCompletionTimeout">The wait for completion timeout.</param>
        /// <returns>TaskStatus representing the state of the task after the wait.</returns>
        public TaskStatus QueueTaskAndWait(Seagull.BarTender.PrintServer.Tasks.Task task, int waitForCompletionTimeout)
        {
            // Same duplicate rule as QueueTask.
            if (task.Status == TaskStatus.Started || task.Status == TaskStatus.Queued)
                throw new TaskQueueException("Task is already on the TaskQueue or is currently processing.", TaskQueueException.ErrorCode.Duplicate);

            // Same bypass-then-reset order as QueueTask, so both entry points validate alike.
            task.BypassFlag = m_btPool.BypassLicense;
            task.Validate();
            task.BypassFlag = false;
            // Runs the task and waits up to the given timeout; the returned status is its state
            // when the wait ends.
            return m_btPool.RunTask(task, waitForCompletionTimeout);
        }

        #region IEnumerator

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        public IEnumerator<Seagull.BarTender.PrintServer.Tasks.Task> GetEnumerator()
        {
            return m_btPool.GetTaskEnumerator();
        }

        #endregion
    }
}
