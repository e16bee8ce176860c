// A plain stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel), which does
// not run here: the activity tree, its properties and bindings, with only the members the project
// calls.
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Identifies a property kept in a DependencyObject.
    /// </summary>
    public sealed class DependencyProperty
    {
        private DependencyProperty()
        {
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty();
        }
    }

    /// <summary>
    /// Holds property values, or the ActivityBind a value is to be taken from, by DependencyProperty.
    /// </summary>
    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dependencyProperty)
        {
            object value;
            values.TryGetValue(dependencyProperty, out value);
            return value;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
        {
            values[dependencyProperty] = bind;
        }
    }

    public class Activity : DependencyObject
    {
        public string Name { get; set; }

        /// <summary>
        /// Runs the activity for an instance. Each item yielded is the set of event activities the
        /// instance waits for; the runtime resumes the enumeration once one of them has received
        /// its event.
        /// </summary>
        internal virtual IEnumerable<IList<HandleExternalEventActivity>> Execute(WorkflowInstance instance)
        {
            yield break;
        }

        /// <summary>
        /// This activity or the first one below it with that name; null when there is none.
        /// </summary>
        internal Activity FindActivity(string name)
        {
            if (Name == name)
                return this;
            CompositeActivity composite = this as CompositeActivity;
            if (composite != null)
            {
                foreach (Activity child in composite.Activities)
                {
                    Activity found = child.FindActivity(name);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Runs its children in order.
    /// </summary>
    public class CompositeActivity : Activity
    {
        private readonly List<Activity> activities = new List<Activity>();

        public IList<Activity> Activities
        {
            get { return activities; }
        }

        protected bool CanModifyActivities { get; set; }

        internal override IEnumerable<IList<HandleExternalEventActivity>> Execute(WorkflowInstance instance)
        {
            foreach (Activity child in activities)
                foreach (IList<HandleExternalEventActivity> wait in child.Execute(instance))
                    yield return wait;
        }
    }

    /// <summary>
    /// Points at property Path of the activity called Name in the workflow.
    /// </summary>
    public class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        internal object GetRuntimeValue(Activity root)
        {
            Activity target = Target(root);
            return target.GetType().GetProperty(Path).GetValue(target, null);
        }

        internal void SetRuntimeValue(Activity root, object value)
        {
            Activity target = Target(root);
            target.GetType().GetProperty(Path).SetValue(target, value, null);
        }

        private Activity Target(Activity root)
        {
            Activity target = root.FindActivity(Name);
            if (target == null)
                throw new InvalidOperationException("Activity \"" + Name + "\" bound to is not in the workflow.");
            return target;
        }
    }

    /// <summary>
    /// Gives a method or event parameter its value: a plain value, or an ActivityBind set through
    /// SetBinding(ValueProperty, ...).
    /// </summary>
    public class WorkflowParameterBinding : DependencyObject
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(WorkflowParameterBinding));

        public string ParameterName { get; set; }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        internal object GetRuntimeValue(Activity root)
        {
            ActivityBind bind = Value as ActivityBind;
            return bind != null ? bind.GetRuntimeValue(root) : Value;
        }

        internal void SetRuntimeValue(Activity root, object value)
        {
            ActivityBind bind = Value as ActivityBind;
            if (bind != null)
                bind.SetRuntimeValue(root, value);
            else
                Value = value;
        }
    }

    public abstract class ActivityCondition
    {
        internal abstract bool Evaluate(Activity activity, WorkflowInstance instance);
    }
}
