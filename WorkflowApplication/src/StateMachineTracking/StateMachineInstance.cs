using System;
using System.Collections.Generic;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.Runtime;

namespace StateMachineTracking
{
    /// <summary>
    /// A state machine workflow instance registered with the StateMachineTrackingService.
    /// </summary>
    public class StateMachineInstance
    {
        #region Fields

        private WorkflowRuntime runtime;
        private Type workflowType;
        private Guid instanceId;
        private WorkflowInstance workflowInstance;
        private string initialState;
        private string completedState;

        /// <summary>
        /// The context current when the instance was registered (the form's), or null.
        /// </summary>
        private SynchronizationContext synchronizationContext = SynchronizationContext.Current;

        #endregion

        internal StateMachineInstance(WorkflowRuntime runtime, Type workflowType, Guid instanceId)
        {
            this.runtime = runtime;
            this.workflowType = workflowType;
            this.instanceId = instanceId;
        }

        /// <summary>
        /// Raised each time the instance enters a state, never inside StartWorkflow or inside the
        /// raising of a workflow event: through the registering thread's context, or the thread
        /// pool where there was none.
        /// </summary>
        public event EventHandler<ActivityEventArgs> StateChanged;

        #region Properties

        public Guid InstanceId
        {
            get { return instanceId; }
        }

        /// <summary>
        /// Null until StartWorkflow.
        /// </summary>
        public WorkflowInstance WorkflowInstance
        {
            get { return workflowInstance; }
        }

        public string InitialState
        {
            get { return initialState; }
        }

        public string CompletedState
        {
            get { return completedState; }
        }

        #endregion

        public void StartWorkflow()
        {
            workflowInstance = runtime.CreateWorkflow(workflowType, new Dictionary<string, object>(), instanceId);
            StateMachineWorkflowActivity definition = (StateMachineWorkflowActivity)workflowInstance.GetWorkflowDefinition();
            initialState = definition.InitialStateName;
            completedState = definition.CompletedStateName;
            workflowInstance.Start();
        }

        internal void OnStateChanged(string stateName)
        {
            SendOrPostCallback raise = delegate
            {
                if (StateChanged != null)
                    StateChanged(this, new ActivityEventArgs(stateName));
            };
            if (synchronizationContext != null)
                synchronizationContext.Post(raise, null);
            else
                ThreadPool.QueueUserWorkItem(new WaitCallback(raise));
        }
    }
}
