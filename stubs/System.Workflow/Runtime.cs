// A plain stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime), which does not run
// here: it creates workflow instances and runs each on the calling thread, without threads or
// persistence, until the instance waits for an event or completes. Only the members the project
// calls.
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowEventArgs : EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance instance)
        {
            WorkflowInstance = instance;
        }

        public WorkflowInstance WorkflowInstance { get; private set; }
    }

    public class WorkflowCompletedEventArgs : WorkflowEventArgs
    {
        internal WorkflowCompletedEventArgs(WorkflowInstance instance)
            : base(instance)
        {
        }
    }

    public class WorkflowRuntime
    {
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowEventArgs> WorkflowCreated;
        public event EventHandler<WorkflowEventArgs> WorkflowStarted;
        public event EventHandler<WorkflowEventArgs> WorkflowIdled;
        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public bool IsStarted { get; private set; }

        internal ExternalDataExchangeService ExchangeService { get; private set; }

        /// <summary>
        /// Of the services, only the ExternalDataExchangeService is used: workflows reach the host
        /// through it.
        /// </summary>
        public void AddService(object service)
        {
            ExternalDataExchangeService exchange = service as ExternalDataExchangeService;
            if (exchange != null)
            {
                exchange.Runtime = this;
                ExchangeService = exchange;
            }
        }

        public void StartRuntime()
        {
            IsStarted = true;
        }

        public WorkflowInstance CreateWorkflow(Type workflowType)
        {
            return CreateWorkflow(workflowType, null, Guid.NewGuid());
        }

        /// <summary>
        /// namedArgumentValues, when given, set the public properties of those names on the workflow.
        /// </summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId)
        {
            Activity root = (Activity)Activator.CreateInstance(workflowType);
            if (namedArgumentValues != null)
                foreach (KeyValuePair<string, object> argument in namedArgumentValues)
                    workflowType.GetProperty(argument.Key).SetValue(root, argument.Value, null);
            WorkflowInstance instance = new WorkflowInstance(this, instanceId, root);
            instances.Add(instanceId, instance);
            Raise(WorkflowCreated, new WorkflowEventArgs(instance));
            return instance;
        }

        /// <summary>
        /// The instance of that id, running or completed; null when there is none.
        /// </summary>
        internal WorkflowInstance FindWorkflow(Guid instanceId)
        {
            WorkflowInstance instance;
            instances.TryGetValue(instanceId, out instance);
            return instance;
        }

        internal void OnStarted(WorkflowInstance instance)
        {
            Raise(WorkflowStarted, new WorkflowEventArgs(instance));
        }

        internal void OnIdled(WorkflowInstance instance)
        {
            Raise(WorkflowIdled, new WorkflowEventArgs(instance));
        }

        internal void OnCompleted(WorkflowInstance instance)
        {
            Raise(WorkflowCompleted, new WorkflowCompletedEventArgs(instance));
        }

        private void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null)
                handler(this, e);
        }
    }

    public class WorkflowInstance
    {
        private static readonly IList<HandleExternalEventActivity> nothing = new HandleExternalEventActivity[0];

        private IEnumerator<IList<HandleExternalEventActivity>> execution;
        private IList<HandleExternalEventActivity> awaited = nothing;

        internal WorkflowInstance(WorkflowRuntime runtime, Guid instanceId, Activity root)
        {
            Runtime = runtime;
            InstanceId = instanceId;
            Root = root;
        }

        public Guid InstanceId { get; private set; }

        internal WorkflowRuntime Runtime { get; private set; }

        internal Activity Root { get; private set; }

        /// <summary>
        /// The state a state machine is in: null before its first state.
        /// </summary>
        internal StateActivity CurrentState { get; set; }

        /// <summary>
        /// The state a state machine enters when the event-driven activity it runs ends.
        /// </summary>
        internal string NextStateName { get; set; }

        /// <summary>
        /// The event activity that received the last event.
        /// </summary>
        internal HandleExternalEventActivity ReceivedActivity { get; private set; }

        public Activity GetWorkflowDefinition()
        {
            return Root;
        }

        public void Start()
        {
            Runtime.OnStarted(this);
            execution = Root.Execute(this).GetEnumerator();
            Run();
        }

        /// <summary>
        /// Hands the event to the activity waiting for it and runs the instance on; false when the
        /// instance waits for no such event.
        /// </summary>
        internal bool DeliverEvent(Type interfaceType, string eventName, object sender, ExternalDataEventArgs e)
        {
            foreach (HandleExternalEventActivity activity in awaited)
            {
                if (activity.InterfaceType == interfaceType && activity.EventName == eventName)
                {
                    awaited = nothing;
                    ReceivedActivity = activity;
                    activity.Receive(Root, sender, e);
                    Run();
                    return true;
                }
            }
            return false;
        }

        private void Run()
        {
            if (execution.MoveNext())
            {
                awaited = execution.Current;
                Runtime.OnIdled(this);
            }
            else
            {
                Runtime.OnCompleted(this);
            }
        }
    }
}
