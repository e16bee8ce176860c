/*
 * Declares the contract between host and workflows: the host raises these task events, which
 * workflows wait on, and workflows call SendMessage to report their progress.
 */
using System;
using System.Workflow.Activities;

namespace WorkflowLibrary
{
    [System.Workflow.Activities.ExternalDataExchange]
    public interface ITaskService
    {
        event EventHandler<TaskEventArgs> TaskCreated;
        event EventHandler<TaskEventArgs> TaskRunning;
        event EventHandler<TaskEventArgs> TaskQA;
        event EventHandler<TaskEventArgs> TaskTerminated;
        event EventHandler<TaskEventArgs> TaskCompleted;
        event EventHandler<TaskEventArgs> CodeReviewed;
        void SendMessage(string message);
    }
}
