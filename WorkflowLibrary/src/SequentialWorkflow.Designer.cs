namespace WorkflowLibrary
{
    partial class SequentialWorkflow
    {
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding1 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding2 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            this.assignToSeniorDeveloper = new System.Workflow.Activities.CallExternalMethodActivity();
            this.codeReviewed = new System.Workflow.Activities.CallExternalMethodActivity();
            this.waitingForCodeReview = new System.Workflow.Activities.HandleExternalEventActivity();
            this.assignToJuniorDeveloper = new System.Workflow.Activities.CallExternalMethodActivity();
            this.ifHighSeverity = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifLowSeverity = new System.Workflow.Activities.IfElseBranchActivity();
            this.workflowCompleted = new System.Workflow.Activities.CallExternalMethodActivity();
            this.taskCompleted = new System.Workflow.Activities.CallExternalMethodActivity();
            this.waitingForTaskCompleted = new System.Workflow.Activities.HandleExternalEventActivity();
            this.assignToDeveloper = new System.Workflow.Activities.IfElseActivity();
            this.taskCreated = new System.Workflow.Activities.CallExternalMethodActivity();
            this.waitingForCreation = new System.Workflow.Activities.HandleExternalEventActivity();
            this.workflowStarted = new System.Workflow.Activities.CallExternalMethodActivity();
            // 
            // assignToSeniorDeveloper
            // 
            this.assignToSeniorDeveloper.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.assignToSeniorDeveloper.MethodName = "SendMessage";
            this.assignToSeniorDeveloper.Name = "assignToSeniorDeveloper";
            workflowparameterbinding1.ParameterName = "message";
            workflowparameterbinding1.Value = "Task assigned to senior developer by workflow. (Waiting for task completion)";
            this.assignToSeniorDeveloper.ParameterBindings.Add(workflowparameterbinding1);
            // 
            // codeReviewed
            // 
            this.codeReviewed.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.codeReviewed.MethodName = "SendMessage";
            this.codeReviewed.Name = "codeReviewed";
            workflowparameterbinding2.ParameterName = "message";
            workflowparameterbinding2.Value = "Task is code reviewed. (Waiting for task completion)";
            this.codeReviewed.ParameterBindings.Add(workflowparameterbinding2);
            // 
            // waitingForCodeReview
            // 
            this.waitingForCodeReview.EventName = "CodeReviewed";
            this.waitingForCodeReview.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.waitingForCodeReview.Name = "waitingForCodeReview";
            // 
            // assignToJuniorDeveloper
            // 
            this.assignToJuniorDeveloper.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.assignToJuniorDeveloper.MethodName = "SendMessage";
            this.assignToJuniorDeveloper.Name = "assignToJuniorDeveloper";
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding3 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            workflowparameterbinding3.ParameterName = "message";
            workflowparameterbinding3.Value = "Task assigned to junior developer by workflow. (Waiting for code review)";
            this.assignToJuniorDeveloper.ParameterBindings.Add(workflowparameterbinding3);
            // 
            // ifHighSeverity
            // 
            this.ifHighSeverity.Activities.Add(this.assignToSeniorDeveloper);
            this.ifHighSeverity.Name = "ifHighSeverity";
            // 
            // ifLowSeverity
            // 
            this.ifLowSeverity.Activities.Add(this.assignToJuniorDeveloper);
            this.ifLowSeverity.Activities.Add(this.waitingForCodeReview);
            this.ifLowSeverity.Activities.Add(this.codeReviewed);
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            ruleconditionreference1.ConditionName = "claculateTaskSeverity";
            this.ifLowSeverity.Condition = ruleconditionreference1;
            this.ifLowSeverity.Name = "ifLowSeverity";
            // 
            // workflowCompleted
            // 
            this.workflowCompleted.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.workflowCompleted.MethodName = "SendMessage";
            this.workflowCompleted.Name = "workflowCompleted";
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding4 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            workflowparameterbinding4.ParameterName = "message";
            workflowparameterbinding4.Value = "Sequential workflow completed.";
            this.workflowCompleted.ParameterBindings.Add(workflowparameterbinding4);
            // 
            // taskCompleted
            // 
            this.taskCompleted.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.taskCompleted.MethodName = "SendMessage";
            this.taskCompleted.Name = "taskCompleted";
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding5 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            workflowparameterbinding5.ParameterName = "message";
            workflowparameterbinding5.Value = "Task completed.";
            this.taskCompleted.ParameterBindings.Add(workflowparameterbinding5);
            // 
            // waitingForTaskCompleted
            // 
            this.waitingForTaskCompleted.EventName = "TaskCompleted";
            this.waitingForTaskCompleted.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.waitingForTaskCompleted.Name = "waitingForTaskCompleted";
            // 
            // assignToDeveloper
            // 
            this.assignToDeveloper.Activities.Add(this.ifLowSeverity);
            this.assignToDeveloper.Activities.Add(this.ifHighSeverity);
            this.assignToDeveloper.Name = "assignToDeveloper";
            // 
            // taskCreated
            // 
            this.taskCreated.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.taskCreated.MethodName = "SendMessage";
            this.taskCreated.Name = "taskCreated";
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding6 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            workflowparameterbinding6.ParameterName = "message";
            workflowparameterbinding6.Value = "A task was created. (Waiting for task assigning)";
            this.taskCreated.ParameterBindings.Add(workflowparameterbinding6);
            // 
            // waitingForCreation
            // 
            this.waitingForCreation.EventName = "TaskCreated";
            this.waitingForCreation.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.waitingForCreation.Name = "waitingForCreation";
            activitybind1.Name = "SequentialWorkflow";
            activitybind1.Path = "TaskSender";
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding8 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            workflowparameterbinding8.ParameterName = "sender";
            workflowparameterbinding8.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind1);
            activitybind2.Name = "SequentialWorkflow";
            activitybind2.Path = "TaskEvtArgs";
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding9 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            workflowparameterbinding9.ParameterName = "e";
            workflowparameterbinding9.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind2);
            this.waitingForCreation.ParameterBindings.Add(workflowparameterbinding8);
            this.waitingForCreation.ParameterBindings.Add(workflowparameterbinding9);
            this.waitingForCreation.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.waitForCreation_Invoked);
            // 
            // workflowStarted
            // 
            this.workflowStarted.InterfaceType = typeof(WorkflowLibrary.ITaskService);
            this.workflowStarted.MethodName = "SendMessage";
            this.workflowStarted.Name = "workflowStarted";
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding7 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            workflowparameterbinding7.ParameterName = "message";
            workflowparameterbinding7.Value = "Sequential workflow started. (Waiting for task creation)";
            this.workflowStarted.ParameterBindings.Add(workflowparameterbinding7);
            // 
            // SequentialWorkflow
            // 
            this.Activities.Add(this.workflowStarted);
            this.Activities.Add(this.waitingForCreation);
            this.Activities.Add(this.taskCreated);
            this.Activities.Add(this.assignToDeveloper);
            this.Activities.Add(this.waitingForTaskCompleted);
            this.Activities.Add(this.taskCompleted);
            this.Activities.Add(this.workflowCompleted);
            this.Name = "SequentialWorkflow";
            this.CanModifyActivities = false;

        }

        #endregion

        private System.Workflow.Activities.CallExternalMethodActivity assignToSeniorDeveloper;
        private System.Workflow.Activities.CallExternalMethodActivity codeReviewed;
        private System.Workflow.Activities.HandleExternalEventActivity waitingForCodeReview;
        private System.Workflow.Activities.CallExternalMethodActivity assignToJuniorDeveloper;
        private System.Workflow.Activities.IfElseBranchActivity ifHighSeverity;
        private System.Workflow.Activities.IfElseBranchActivity ifLowSeverity;
        private System.Workflow.Activities.CallExternalMethodActivity workflowCompleted;
        private System.Workflow.Activities.CallExternalMethodActivity taskCompleted;
        private System.Workflow.Activities.HandleExternalEventActivity waitingForTaskCompleted;
        private System.Workflow.Activities.IfElseActivity assignToDeveloper;
        private System.Workflow.Activities.CallExternalMethodActivity taskCreated;
        private System.Workflow.Activities.HandleExternalEventActivity waitingForCreation;
        private System.Workflow.Activities.CallExternalMethodActivity workflowStarted;
    }
}
