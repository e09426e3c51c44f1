using Seagull.BarTender.Print;
using Seagull.BarTender.PrintServer.Tasks;
using Seagull.BarTender.PrintServer.Tasks.TaskProcessor;
using System;
using System.Linq;
using System.Management;

namespace Seagull.BarTender.PrintServer
{
    /// <summary>
    /// Arguments for the TaskEngine.StatusChanged event.
    /// </summary>
    /// <remarks>Applications may subscribe to this event.</remarks>
    public class TaskEngineStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// These fields are set only in the constructor and have no setters, so subscribers cannot
        /// change what other handlers see.
        /// </summary>
        private TaskEngine m_engine;
        private TaskEngineStatus m_status;

        internal TaskEngineStatusChangedEventArgs(TaskEngine engine, TaskEngineStatus status)
        {
            m_engine = engine;
            m_status = status;
        }

        /// <summary>
        /// The source of the TaskEngine.StatusChanged event.
        /// </summary>
        public TaskEngine Engine { get { return m_engine; } }

        /// <summary>
        /// the changed status of the reported task engine.
        /// </summary>
        public TaskEngineStatus Status { get { return m_status; } }
    }

    internal static class TaskExtension
    {
        /// <summary>
        /// Returns the name when it is set, otherwise the ID as text, so log lines always carry
        /// some identifier. An empty name counts the same as a null one. Calling this on a null
        /// task throws NullReferenceException because the task is dereferenced.
        /// </summary>
        public static string LoggingID(this Tasks.Task task)
        {
            // ID is GUID. Name is optional, and user-supplied.
            if (string.IsNullOrEmpty(task.Name))
                return task.ID.ToString();
            return task.Name;
        }
    }

    /// <summary>
    /// Arguments for the Engine.TaskFinished event.
    /// </summary>
    internal class TaskFinishedEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so every handler of one raised event gets the same engine
        /// and task.
        /// </summary>
        private TaskEngine m_engine;
        private Tasks.Task m_task;

        public TaskFinishedEventArgs(TaskEngine engine, Tasks.Task task)
        {
            m_engine = engine;
            m_task = task;
        }

        /// <summary>
        /// The source of the TaskEngine.TaskFinished event.
        /// </summary>
        public TaskEngine Engine { get { return m_engine; } }

        /// <summary>
        /// The task that was finished.
        /// </summary>
        public Tasks.Task Task { get { return m_task; } }
    }

    /// <summary>
    /// Contains information about a task.
    /// </summary>
    public class TaskInfo
    {
        /// <summary>
        /// Gets or sets the task's status.
        /// </summary>
        public TaskStatus Status { get; set; }
        /// <summary>
        /// Gets or sets the task's priority.
        /// </summary>
        public TaskPriority Priority { get; set; }
        /// <summary>
        /// Gets or sets the time the task was submitted.
        /// </summary>
        public DateTime TimeSubmitted { get; set; }
        /// <summary>
        /// Gets or sets the time the task was started.
        /// </summary>
        public DateTime TimeStarted { get; set; }
        /// <summary>
        /// Gets or sets the task's name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TaskInfo()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TaskInfo(Tasks.Task task)


        {
            // Copies the task's values once, so later changes to the task do not show up in this
            // snapshot. Name may be null or empty, since task names are optional.
            Name = task.Name;
            Status = task.Status;
            Priority = task.Priority;
            TimeSubmitted = task.TimeSubmitted;
            TimeStarted = task.TimeStarted;
        }
    }

    /// <summary>
    /// Can be used to get run metrics of a task.
    /// </summary>
    public class TaskMetrics
    {
        /// <summary>
        /// Gets the amount of time the task spent running.
        /// </summary>
        public TimeSpan TotalRunTime { get; internal set; }
        /// <summary>
        /// Gets the amount of time the task spent running BarTender's OpenDocument.
        /// </summary>
        public TimeSpan OpenDocumentRunTime { get; internal set; }
        /// <summary>
        /// Gets the amount of time the task spent printing.
        /// </summary>
        public TimeSpan PrintRunTime { get; internal set; }
    }

    /// <summary>
    /// Error arguments for a task engine error event.
    /// </summary>
    /// <remarks>This class inherits from Seagull.BarTender.Print.ErrorEventArgs.</remarks>
    public class EngineErrorEventArgs : Print.ErrorEventArgs
    {
        /// <summary>
        /// Fields left unassigned by a constructor keep their default of null.
        /// </summary>
        private TaskEngine m_engine;
        private Tasks.Task m_task;

        /// <summary>
        /// Both Engine and Task stay null with this overload, so handlers must check for null
        /// before using either.
        /// </summary>
        internal EngineErrorEventArgs(Exception exception) : base(exception)
        {
        }

        /// <summary>
        /// Task stays null here; use this overload when the error is not tied to a particular task.
        /// </summary>
        internal EngineErrorEventArgs(Exception exception, TaskEngine engine) : base(exception)
        {
            m_engine = engine;
        }

        /// <summary>
        /// Neither argument is checked, so a null engine or task passes straight through to the
        /// properties.
        /// </summary>
        internal EngineErrorEventArgs(Exception exception, TaskEngine engine, Tasks.Task task) : base(exception)
        {
            m_engine = engine;
            m_task = task;
        }

        /// <summary>
        /// The source of the TaskEngine.Error event.
        /// </summary>
        public TaskEngine Engine { get { return m_engine; } }

        /// <summary>
        /// The task associated with the error.  Will be set to null if the task is not known or specified.
        /// </summary>
        public Tasks.Task Task { get { return m_task; } }
    }
}
