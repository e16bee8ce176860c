// A plain stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities), which does not
// run here: the activities the project's workflows are built of, the data exchange between a
// workflow and its host, and the state machine's view of an instance, with only the members the
// project calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    #region Data exchange

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            InstanceId = instanceId;
        }

        public Guid InstanceId { get; private set; }
    }

    /// <summary>
    /// Marks an interface whose events a host raises to workflows and whose methods workflows call.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    /// <summary>
    /// Holds the host's services: workflows call their methods, and their events are delivered to
    /// the workflow instance named by the event's InstanceId.
    /// </summary>
    public class ExternalDataExchangeService
    {
        private readonly List<object> services = new List<object>();

        internal WorkflowRuntime Runtime { get; set; }

        /// <summary>
        /// Subscribes to every event of every [ExternalDataExchange] interface the service implements.
        /// </summary>
        public void AddService(object service)
        {
            services.Add(service);
            foreach (Type interfaceType in service.GetType().GetInterfaces())
            {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                    continue;
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    EventSink sink = new EventSink(this, interfaceType, eventInfo.Name);
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, sink,
                        typeof(EventSink).GetMethod("Deliver")));
                }
            }
        }

        internal object GetService(Type interfaceType)
        {
            foreach (object service in services)
                if (interfaceType.IsInstanceOfType(service))
                    return service;
            throw new InvalidOperationException("No service implements " + interfaceType.FullName + ".");
        }

        /// <summary>
        /// Receives one event of one interface from the host and hands it to the instance it names.
        /// </summary>
        private class EventSink
        {
            private readonly ExternalDataExchangeService exchange;
            private readonly Type interfaceType;
            private readonly string eventName;

            public EventSink(ExternalDataExchangeService exchange, Type interfaceType, string eventName)
            {
                this.exchange = exchange;
                this.interfaceType = interfaceType;
                this.eventName = eventName;
            }

            public void Deliver(object sender, ExternalDataEventArgs e)
            {
                WorkflowInstance instance = exchange.Runtime.FindWorkflow(e.InstanceId);
                if (instance == null || !instance.DeliverEvent(interfaceType, eventName, sender, e))
                    throw new InvalidOperationException(string.Format(
                        "Event \"{0}\" on interface type \"{1}\" for instance id \"{2}\" cannot be delivered.",
                        eventName, interfaceType.FullName, e.InstanceId));
            }
        }
    }

    /// <summary>
    /// Calls MethodName of InterfaceType on the host's service, each argument taken from the
    /// parameter binding of its name.
    /// </summary>
    public class CallExternalMethodActivity : Activity
    {
        private readonly List<WorkflowParameterBinding> parameterBindings = new List<WorkflowParameterBinding>();

        public Type InterfaceType { get; set; }

        public string MethodName { get; set; }

        public IList<WorkflowParameterBinding> ParameterBindings
        {
            get { return parameterBindings; }
        }

        internal override IEnumerable<IList<HandleExternalEventActivity>> Execute(WorkflowInstance instance)
        {
            MethodInfo method = InterfaceType.GetMethod(MethodName);
            ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = new object[parameters.Length];
            foreach (WorkflowParameterBinding binding in parameterBindings)
                for (int i = 0; i < parameters.Length; i++)
                    if (parameters[i].Name == binding.ParameterName)
                        arguments[i] = binding.GetRuntimeValue(instance.Root);
            method.Invoke(instance.Runtime.ExchangeService.GetService(InterfaceType), arguments);
            yield break;
        }
    }

    /// <summary>
    /// Waits until the host raises EventName of InterfaceType for this instance.
    /// </summary>
    public class HandleExternalEventActivity : Activity
    {
        private readonly List<WorkflowParameterBinding> parameterBindings = new List<WorkflowParameterBinding>();

        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        public IList<WorkflowParameterBinding> ParameterBindings
        {
            get { return parameterBindings; }
        }

        public event EventHandler<ExternalDataEventArgs> Invoked;

        internal override IEnumerable<IList<HandleExternalEventActivity>> Execute(WorkflowInstance instance)
        {
            yield return new HandleExternalEventActivity[] { this };
        }

        /// <summary>
        /// Hands the event's sender and arguments to the bindings named as the handler's
        /// parameters, then raises Invoked.
        /// </summary>
        internal void Receive(Activity root, object sender, ExternalDataEventArgs e)
        {
            ParameterInfo[] parameters = InterfaceType.GetEvent(EventName).EventHandlerType.GetMethod("Invoke").GetParameters();
            object[] arguments = new object[] { sender, e };
            foreach (WorkflowParameterBinding binding in parameterBindings)
                for (int i = 0; i < parameters.Length; i++)
                    if (parameters[i].Name == binding.ParameterName)
                        binding.SetRuntimeValue(root, arguments[i]);
            if (Invoked != null)
                Invoked(this, e);
        }
    }

    #endregion

    #region Sequential workflow

    public class SequentialWorkflowActivity : CompositeActivity
    {
    }

    /// <summary>
    /// Runs the first branch whose Condition is null or true.
    /// </summary>
    public class IfElseActivity : CompositeActivity
    {
        internal override IEnumerable<IList<HandleExternalEventActivity>> Execute(WorkflowInstance instance)
        {
            foreach (IfElseBranchActivity branch in Activities)
            {
                if (branch.Condition == null || branch.Condition.Evaluate(branch, instance))
                {
                    foreach (IList<HandleExternalEventActivity> wait in branch.Execute(instance))
                        yield return wait;
                    yield break;
                }
            }
        }
    }

    public class IfElseBranchActivity : CompositeActivity
    {
        public ActivityCondition Condition { get; set; }
    }

    #endregion

    #region State machine workflow

    /// <summary>
    /// Enters InitialStateName; in a state, waits for the first activities of its EventDriven
    /// children, runs the rest of the child whose event came, then enters the state its
    /// SetStateActivity named. Entering CompletedStateName completes the workflow.
    /// </summary>
    public class StateMachineWorkflowActivity : CompositeActivity
    {
        public string InitialStateName { get; set; }

        public string CompletedStateName { get; set; }

        public ActivityCondition DynamicUpdateCondition { get; set; }

        internal override IEnumerable<IList<HandleExternalEventActivity>> Execute(WorkflowInstance instance)
        {
            string stateName = InitialStateName;
            while (true)
            {
                StateActivity state = (StateActivity)FindActivity(stateName);
                instance.CurrentState = state;
                if (stateName == CompletedStateName)
                    yield break;

                List<HandleExternalEventActivity> events = new List<HandleExternalEventActivity>();
                foreach (EventDrivenActivity eventDriven in state.Activities)
                    events.Add((HandleExternalEventActivity)eventDriven.Activities[0]);
                yield return events;

                foreach (EventDrivenActivity eventDriven in state.Activities)
                {
                    if (eventDriven.Activities[0] != instance.ReceivedActivity)
                        continue;
                    instance.NextStateName = stateName;
                    for (int i = 1; i < eventDriven.Activities.Count; i++)
                        foreach (IList<HandleExternalEventActivity> wait in eventDriven.Activities[i].Execute(instance))
                            yield return wait;
                    stateName = instance.NextStateName;
                    break;
                }
            }
        }
    }

    public class StateActivity : CompositeActivity
    {
    }

    public class EventDrivenActivity : CompositeActivity
    {
    }

    public class SetStateActivity : Activity
    {
        public string TargetStateName { get; set; }

        internal override IEnumerable<IList<HandleExternalEventActivity>> Execute(WorkflowInstance instance)
        {
            instance.NextStateName = TargetStateName;
            yield break;
        }
    }

    /// <summary>
    /// The state machine's view of a running or completed instance.
    /// </summary>
    public class StateMachineWorkflowInstance
    {
        private readonly WorkflowInstance instance;

        public StateMachineWorkflowInstance(WorkflowRuntime runtime, Guid instanceId)
        {
            instance = runtime.FindWorkflow(instanceId);
            if (instance == null)
                throw new InvalidOperationException("Workflow instance " + instanceId + " is not known to the runtime.");
        }

        public Guid InstanceId
        {
            get { return instance.InstanceId; }
        }

        /// <summary>
        /// Null before the instance has entered its first state.
        /// </summary>
        public StateActivity CurrentState
        {
            get { return instance.CurrentState; }
        }

        public string CurrentStateName
        {
            get { return CurrentState == null ? null : CurrentState.Name; }
        }

        /// <summary>
        /// The TargetStateNames of the SetStateActivities inside the current state's children.
        /// </summary>
        public ReadOnlyCollection<string> PossibleStateTransitions
        {
            get
            {
                List<string> targets = new List<string>();
                if (CurrentState != null)
                    AddTargets(CurrentState, targets);
                return targets.AsReadOnly();
            }
        }

        private static void AddTargets(Activity activity, List<string> targets)
        {
            SetStateActivity setState = activity as SetStateActivity;
            if (setState != null && !targets.Contains(setState.TargetStateName))
                targets.Add(setState.TargetStateName);
            CompositeActivity composite = activity as CompositeActivity;
            if (composite != null)
                foreach (Activity child in composite.Activities)
                    AddTargets(child, targets);
        }
    }

    #endregion
}
