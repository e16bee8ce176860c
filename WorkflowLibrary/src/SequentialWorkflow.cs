/*
 * Sequential task workflow: it reports its start through SendMessage and waits for TaskCreated. It
 * then runs the low-severity branch when the rule condition claculateTaskSeverity holds (assign to
 * a junior developer, wait for CodeReviewed), or otherwise the senior branch. Finally it waits for
 * TaskCompleted and reports completion. The TaskCreated handler copies the event's Message into
 * taskSeverity, and the event's sender and args are bound into TaskSender and TaskEvtArgs.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;

namespace WorkflowLibrary
{
    public partial class SequentialWorkflow : SequentialWorkflowActivity
    {
        public SequentialWorkflow()
        {
            InitializeComponent();
        }

        private string taskSeverity;

        public string TaskSeverity
        {
            get
            { return taskSeverity; }
            set
            { taskSeverity = value; }
        }

        /// <summary>
        /// The TaskCreated activity binds its e parameter to the path "TaskEvtArgs", so the
        /// registered name must stay equal to the property name.
        /// </summary>
        public static DependencyProperty TaskEvtArgsProperty = DependencyProperty.Register("TaskEvtArgs", typeof(WorkflowLibrary.TaskEventArgs), typeof(WorkflowLibrary.SequentialWorkflow));

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [CategoryAttribute("Parameters")]
        public WorkflowLibrary.TaskEventArgs TaskEvtArgs
        {
            get
            {
                return ((WorkflowLibrary.TaskEventArgs)(base.GetValue(WorkflowLibrary.SequentialWorkflow.TaskEvtArgsProperty)));
            }
            set
            {
                base.SetValue(WorkflowLibrary.SequentialWorkflow.TaskEvtArgsProperty, value);
            }
        }

        public static DependencyProperty TaskSenderProperty = DependencyProperty.Register("TaskSender", typeof(System.Object), typeof(WorkflowLibrary.SequentialWorkflow));

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [CategoryAttribute("Parameters")]
        [Browsable(true)]
        public System.Object TaskSender
        {
            get
            {
                return base.GetValue(WorkflowLibrary.SequentialWorkflow.TaskSenderProperty);
            }
            set
            {
                base.SetValue(WorkflowLibrary.SequentialWorkflow.TaskSenderProperty, value);
            }
        }

        
        /// <summary>
        /// Runs when TaskCreated arrives. The cast holds because that event is declared with
        /// TaskEventArgs, and a null Message is stored as null.
        /// </summary>
        private void waitForCreation_Invoked(object sender, ExternalDataEventArgs e)
        {
            taskSeverity = ((TaskEventArgs)e).Message;
        }


    }
}
