namespace WorkflowLibrary
{
    /// <summary>
    /// The statuses a task's row can show, named exactly as the state machine's states, since the
    /// host parses state names into this enum.
    /// </summary>
    public enum TaskStatus
    {
        New,
        Running,
        QA,
        Completed,
        Terminated
    }
}
