namespace WorkflowApplication
{
    /// <summary>
    /// The kind of workflow a task runs through.
    /// </summary>
    public enum WorkflowType
    {
        Sequential,
        Statemachine
    }
}
