using System;

namespace WorkflowLibrary
{
    /// <summary>
    /// A task as shown in a row of the host's task list.
    /// </summary>
    public class Task
    {
        #region Fields

        private string name;
        private TaskStatus status;
        private string severity;

        #endregion

        #region Constructors

        public Task(string name, TaskStatus status, string severity)
        {
            this.name = name;
            this.status = status;
            this.severity = severity;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return name; }
        }

        public TaskStatus Status
        {
            get { return status; }
        }

        /// <summary>
        /// "Low" or "High", the text the sequential workflow's severity rule compares.
        /// </summary>
        public string Severity
        {
            get { return severity; }
        }

        #endregion
    }
}
