using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;

namespace StateMachineTracking
{
    /// <summary>
    /// Keeps the state machine instances registered with it and tells each when it enters a state.
    /// </summary>
    public class StateMachineTrackingService
    {
        private WorkflowRuntime runtime;
        private Dictionary<Guid, StateMachineInstance> instances = new Dictionary<Guid, StateMachineInstance>();

        public StateMachineTrackingService(WorkflowRuntime runtime)
        {
            this.runtime = runtime;
            runtime.WorkflowIdled += new EventHandler<WorkflowEventArgs>(runtime_WorkflowIdled);
            runtime.WorkflowCompleted += new EventHandler<WorkflowCompletedEventArgs>(runtime_WorkflowCompleted);
        }

        /// <summary>
        /// The instance is not started: StartWorkflow starts it.
        /// </summary>
        public StateMachineInstance RegisterInstance(Type workflowType, Guid instanceId)
        {
            StateMachineInstance instance = new StateMachineInstance(runtime, workflowType, instanceId);
            instances.Add(instanceId, instance);
            return instance;
        }

        /// <summary>
        /// An idle state machine waits in the state it has entered.
        /// </summary>
        private void runtime_WorkflowIdled(object sender, WorkflowEventArgs e)
        {
            StateMachineInstance instance;
            if (instances.TryGetValue(e.WorkflowInstance.InstanceId, out instance))
                instance.OnStateChanged(new StateMachineWorkflowInstance(runtime, instance.InstanceId).CurrentStateName);
        }

        private void runtime_WorkflowCompleted(object sender, WorkflowCompletedEventArgs e)
        {
            StateMachineInstance instance;
            if (instances.TryGetValue(e.WorkflowInstance.InstanceId, out instance))
                instance.OnStateChanged(instance.CompletedState);
        }
    }
}
