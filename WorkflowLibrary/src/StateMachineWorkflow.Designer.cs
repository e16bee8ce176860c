namespace WorkflowLibrary
{
    partial class StateMachineWorkflow
    {
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.setStateActivity6 = new System.Workflow.Activities.SetStateActivity();
            this.handleTaskTerminatedEvent = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setRunningState = new System.Workflow.Activities.SetStateActivity();
            this.waitingForRunning = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity3 = new System.Workflow.Activities.SetStateActivity();
            this.handleTaskCompletedEvent2 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity5 = new System.Workflow.Activities.SetStateActivity();
            this.handleTaskCompletedState = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity4 = new System.Workflow.Activities.SetStateActivity();
            this.handleTaskTerminatedEvent2 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity2 = new System.Workflow.Activities.SetStateActivity();
            this.handleTaskRunningEvent = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity1 = new System.Workflow.Activities.SetStateActivity();
            this.handleTaskQAEvent = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setNewState = new System.Workflow.Activities.SetStateActivity();
            this.waitingForCreateTask = new System.Workflow.Activities.HandleExternalEventActivity();
            this.taskTerminatedEvent2 = new System.Workflow.Activities.EventDrivenActivity();
            this.taskRunningEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.taskCompletedEvent2 = new System.Workflow.Activities.EventDrivenActivity();
            this.taskCompletedEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.taskTerminatedEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.taskRunningEvent2 = new System.Workflow.Activities.EventDrivenActivity();
            this.taskQAEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.taskCreateEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.New = new System.Workflow.Activities.StateActivity();
            this.Terminated = new System.Workflow.Activities.StateActivity();
            this.Completed = new System.Workflow.Activities.StateActivity();
            this.QA = new System.Workflow.Activities.StateActivity();
            this.Running = new System.Workflow.Activities.StateActivity();
            this.waitingForTask = new System.Workflow.Activities.StateActivity();
            // 
            // setStateActivity6
            // 
            this.setStateActivity6.Name = "setStateActivity6";
            this.setStateActivity6.TargetStateName = "Terminated";
            // 
            // handleTaskTerminatedEvent
            // 
            this.handleTaskTerminatedEvent.EventName = "TaskTerminated";
            this.handleTaskTerminatedEvent.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.handleTaskTerminatedEvent.Name = "handleTaskTerminatedEvent";
            // 
            // setRunningState
            // 
            this.setRunningState.Name = "setRunningState";
            this.setRunningState.TargetStateName = "Running";
            // 
            // waitingForRunning
            // 
            this.waitingForRunning.EventName = "TaskRunning";
            this.waitingForRunning.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.waitingForRunning.Name = "waitingForRunning";
            // 
            // setStateActivity3
            // 
            this.setStateActivity3.Name = "setStateActivity3";
            this.setStateActivity3.TargetStateName = "Completed";
            // 
            // handleTaskCompletedEvent2
            // 
            this.handleTaskCompletedEvent2.EventName = "TaskCompleted";
            this.handleTaskCompletedEvent2.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.handleTaskCompletedEvent2.Name = "handleTaskCompletedEvent2";
            // 
            // setStateActivity5
            // 
            this.setStateActivity5.Name = "setStateActivity5";
            this.setStateActivity5.TargetStateName = "Completed";
            // 
            // handleTaskCompletedState
            // 
            this.handleTaskCompletedState.EventName = "TaskCompleted";
            this.handleTaskCompletedState.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.handleTaskCompletedState.Name = "handleTaskCompletedState";
            // 
            // setStateActivity4
            // 
            this.setStateActivity4.Name = "setStateActivity4";
            this.setStateActivity4.TargetStateName = "Terminated";
            // 
            // handleTaskTerminatedEvent2
            // 
            this.handleTaskTerminatedEvent2.EventName = "TaskTerminated";
            this.handleTaskTerminatedEvent2.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.handleTaskTerminatedEvent2.Name = "handleTaskTerminatedEvent2";
            // 
            // setStateActivity2
            // 
            this.setStateActivity2.Name = "setStateActivity2";
            this.setStateActivity2.TargetStateName = "Running";
            // 
            // handleTaskRunningEvent
            // 
            this.handleTaskRunningEvent.EventName = "TaskRunning";
            this.handleTaskRunningEvent.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.handleTaskRunningEvent.Name = "handleTaskRunningEvent";
            // 
            // setStateActivity1
            // 
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "QA";
            // 
            // handleTaskQAEvent
            // 
            this.handleTaskQAEvent.EventName = "TaskQA";
            this.handleTaskQAEvent.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.handleTaskQAEvent.Name = "handleTaskQAEvent";
            // 
            // setNewState
            // 
            this.setNewState.Name = "setNewState";
            this.setNewState.TargetStateName = "New";
            // 
            // waitingForCreateTask
            // 
            this.waitingForCreateTask.EventName = "TaskCreated";
            this.waitingForCreateTask.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.waitingForCreateTask.Name = "waitingForCreateTask";
            // 
            // taskTerminatedEvent2
            // 
            this.taskTerminatedEvent2.Activities.Add(this.handleTaskTerminatedEvent);
            this.taskTerminatedEvent2.Activities.Add(this.setStateActivity6);
            this.taskTerminatedEvent2.Name = "taskTerminatedEvent2";
            // 
            // taskRunningEvent
            // 
            this.taskRunningEvent.Activities.Add(this.waitingForRunning);
            this.taskRunningEvent.Activities.Add(this.setRunningState);
            this.taskRunningEvent.Name = "taskRunningEvent";
            // 
            // taskCompletedEvent2
            // 
            this.taskCompletedEvent2.Activities.Add(this.handleTaskCompletedEvent2);
            this.taskCompletedEvent2.Activities.Add(this.setStateActivity3);
            this.taskCompletedEvent2.Name = "taskCompletedEvent2";
            // 
            // taskCompletedEvent
            // 
            this.taskCompletedEvent.Activities.Add(this.handleTaskCompletedState);
            this.taskCompletedEvent.Activities.Add(this.setStateActivity5);
            this.taskCompletedEvent.Name = "taskCompletedEvent";
            // 
            // taskTerminatedEvent
            // 
            this.taskTerminatedEvent.Activities.Add(this.handleTaskTerminatedEvent2);
            this.taskTerminatedEvent.Activities.Add(this.setStateActivity4);
            this.taskTerminatedEvent.Name = "taskTerminatedEvent";
            // 
            // taskRunningEvent2
            // 
            this.taskRunningEvent2.Activities.Add(this.handleTaskRunningEvent);
            this.taskRunningEvent2.Activities.Add(this.setStateActivity2);
            this.taskRunningEvent2.Name = "taskRunningEvent2";
            // 
            // taskQAEvent
            // 
            this.taskQAEvent.Activities.Add(this.handleTaskQAEvent);
            this.taskQAEvent.Activities.Add(this.setStateActivity1);
            this.taskQAEvent.Name = "taskQAEvent";
            // 
            // taskCreateEvent
            // 
            this.taskCreateEvent.Activities.Add(this.waitingForCreateTask);
            this.taskCreateEvent.Activities.Add(this.setNewState);
            this.taskCreateEvent.Name = "taskCreateEvent";
            // 
            // New
            // 
            this.New.Activities.Add(this.taskRunningEvent);
            this.New.Activities.Add(this.taskTerminatedEvent2);
            this.New.Name = "New";
            // 
            // Terminated
            // 
            this.Terminated.Activities.Add(this.taskCompletedEvent2);
            this.Terminated.Name = "Terminated";
            // 
            // Completed
            // 
            this.Completed.Name = "Completed";
            // 
            // QA
            // 
            this.QA.Activities.Add(this.taskRunningEvent2);
            this.QA.Activities.Add(this.taskTerminatedEvent);
            this.QA.Activities.Add(this.taskCompletedEvent);
            this.QA.Name = "QA";
            // 
            // Running
            // 
            this.Running.Activities.Add(this.taskQAEvent);
            this.Running.Name = "Running";
            // 
            // waitingForTask
            // 
            this.waitingForTask.Activities.Add(this.taskCreateEvent);
            this.waitingForTask.Name = "waitingForTask";
            // 
            // StateMachineWorkflow
            // 
            this.Activities.Add(this.waitingForTask);
            this.Activities.Add(this.Running);
            this.Activities.Add(this.QA);
            this.Activities.Add(this.Completed);
            this.Activities.Add(this.Terminated);
            this.Activities.Add(this.New);
            this.CompletedStateName = "Completed";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "waitingForTask";
            this.Name = "StateMachineWorkflow";
            this.CanModifyActivities = false;

        }

        #endregion

        private System.Workflow.Activities.SetStateActivity setStateActivity6;
        private System.Workflow.Activities.HandleExternalEventActivity handleTaskTerminatedEvent;
        private System.Workflow.Activities.SetStateActivity setRunningState;
        private System.Workflow.Activities.HandleExternalEventActivity waitingForRunning;
        private System.Workflow.Activities.SetStateActivity setStateActivity3;
        private System.Workflow.Activities.HandleExternalEventActivity handleTaskCompletedEvent2;
        private System.Workflow.Activities.SetStateActivity setStateActivity5;
        private System.Workflow.Activities.HandleExternalEventActivity handleTaskCompletedState;
        private System.Workflow.Activities.SetStateActivity setStateActivity4;
        private System.Workflow.Activities.HandleExternalEventActivity handleTaskTerminatedEvent2;
        private System.Workflow.Activities.SetStateActivity setStateActivity2;
        private System.Workflow.Activities.HandleExternalEventActivity handleTaskRunningEvent;
        private System.Workflow.Activities.SetStateActivity setStateActivity1;
        private System.Workflow.Activities.HandleExternalEventActivity handleTaskQAEvent;
        private System.Workflow.Activities.SetStateActivity setNewState;
        private System.Workflow.Activities.HandleExternalEventActivity waitingForCreateTask;
        private System.Workflow.Activities.EventDrivenActivity taskTerminatedEvent2;
        private System.Workflow.Activities.EventDrivenActivity taskRunningEvent;
        private System.Workflow.Activities.EventDrivenActivity taskCompletedEvent2;
        private System.Workflow.Activities.EventDrivenActivity taskCompletedEvent;
        private System.Workflow.Activities.EventDrivenActivity taskTerminatedEvent;
        private System.Workflow.Activities.EventDrivenActivity taskRunningEvent2;
        private System.Workflow.Activities.EventDrivenActivity taskQAEvent;
        private System.Workflow.Activities.EventDrivenActivity taskCreateEvent;
        private System.Workflow.Activities.StateActivity New;
        private System.Workflow.Activities.StateActivity Terminated;
        private System.Workflow.Activities.StateActivity Completed;
        private System.Workflow.Activities.StateActivity QA;
        private System.Workflow.Activities.StateActivity Running;
        private System.Workflow.Activities.StateActivity waitingForTask;
    }
}
