/*
 * Hosts sequential and state machine task workflows in one window and connects user commands to
 * them. A workflow runtime is created lazily and registered with an ExternalDataExchangeService,
 * with this form as the local service, so menu clicks reach running workflows as ITaskService
 * events. InstanceHolder maps each instance ID to its workflow type and instance. The selected row
 * in the task list sets selectedInstanceID, which WFInstance, WFType and RefreshUI all read.
 * Runtime and tracking callbacks arrive on other threads, so every UI update is marshalled through
 * Invoke before it touches a control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Workflow.Runtime;
using WorkflowLibrary;
using StateMachineTracking;
using System.Workflow.Activities;
using System.IO;
using System.Drawing.Imaging;
using System.Collections.ObjectModel;

namespace WorkflowApplication
{
    public partial class WorkflowApplication : Form, ITaskService
    {
        /// <summary>
        /// Set only by startWorkflowRuntime, together with stateMachineTrackingService, so a null
        /// here means neither the runtime nor the tracking service exists yet.
        /// </summary>
        private WorkflowRuntime workflowRuntime = null;

        /// <summary>
        /// Every caller gets a started runtime: the first access builds and starts it, and later
        /// accesses restart it if it has been stopped.
        /// </summary>
        private WorkflowRuntime WFRuntime
        {
            get
            {
                if (workflowRuntime == null) //create workflow runtime engine if necesary
                    return startWorkflowRuntime();

                if (!workflowRuntime.IsStarted) //start workflow runtime if necesary
                    workflowRuntime.StartRuntime();

                return workflowRuntime;
            }
        }

        /// <summary>
        /// Resolves the workflow instance of the selected task through InstanceHolder, so it is
        /// only meaningful after selectedInstanceID has been set by a create handler or by a list
        /// selection.
        /// </summary>
        private WorkflowInstance WFInstance
        {
            get
            {
                return InstanceHolder.Get(selectedInstanceID).WFInstance;
            }
        }
        /// <summary>
        /// Maps the selected instance's WorkflowType to the compiled workflow class that the
        /// designer control renders and whose name LoadXAML uses; any other type throws.
        /// </summary>
        public Type WFType
        {
            get
            {
                InstanceHolder inh = InstanceHolder.Get(selectedInstanceID);
                if (inh.WFType == WorkflowType.Sequential)
                    return typeof(SequentialWorkflow);
                if (inh.WFType == WorkflowType.Statemachine)
                    return typeof(StateMachineWorkflow);
                throw new Exception("Unsupported workflow type");
            }
        }

        /// <summary>
        /// Holds the state name last written by RefreshUI, or empty after a sequential task is
        /// created. It is one field shared by all instances, so it reflects whichever instance was
        /// refreshed last; OpenImage highlights it.
        /// </summary>
        private string currentActivityName = string.Empty;
        public string CurrentActivityName
        {
            get { return currentActivityName; }
            set { currentActivityName = value; }
        }

        /// <summary>
        /// Holds the instance ID as the text of the list row (Guid.ToString()), which is also the
        /// row key used by UpdateListViewItem.
        /// </summary>
        private string selectedInstanceID;

        /// <summary>
        /// Created inside startWorkflowRuntime; the state machine create handler tests it for null
        /// to decide whether the runtime still has to be started.
        /// </summary>
        StateMachineTrackingService stateMachineTrackingService;

        public WorkflowApplication()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The workflow is created, started and registered before the dialog opens, so the instance
        /// runs even if the dialog is cancelled. The list row is added only when the dialog returns
        /// OK and a TaskCreated handler is subscribed.
        /// </summary>
        private void sequentialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reading WFRuntime here creates and starts the runtime on the first click.
            WorkflowInstance instance = WFRuntime.CreateWorkflow(typeof(SequentialWorkflow));
            instance.Start();
            // Must be set before the WFInstance reads below, which look up the instance by this
            // ID.
            selectedInstanceID = instance.InstanceId.ToString();
            InstanceHolder.Add(WorkflowType.Sequential, instance);
            // A sequential task has no current state, so the image opened later has nothing
            // highlighted.
            CurrentActivityName = string.Empty;

            CreateTaskForm taskForm = new CreateTaskForm();
            DialogResult result = taskForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                //create Workflow and new task
                if (taskCreatedEvent != null)
                {
                    //raise a event "TaskCreatedEvent"
                    taskCreatedEvent(null, new TaskEventArgs(WFInstance.InstanceId, taskForm.Severity)); //raise event 
                    // Adding the row selects it, which fires
                    // taskStatusListView_ItemSelectionChanged and enables the drop-downs for this
                    // instance.
                    AddListViewItem(WFInstance.InstanceId, taskForm.GetTask);
                }
            }
        }

        #region Events

        /// <summary>
        /// Private backing delegates for the ITaskService events; the click handlers null-check and
        /// invoke them directly, always with a null sender.
        /// </summary>
        event EventHandler<TaskEventArgs> taskCreatedEvent;
        event EventHandler<TaskEventArgs> taskRunningEvent;
        event EventHandler<TaskEventArgs> taskQAEvent;
        event EventHandler<TaskEventArgs> taskTerminatedEvent;
        event EventHandler<TaskEventArgs> taskCompletedEvent;
        event EventHandler<TaskEventArgs> codeReviewedEvent;

        #endregion

        #region ITaskService Members

        /// <summary>
        /// Explicit accessors let the workflows, through the data exchange service, subscribe to
        /// the interface event while the form raises the private field.
        /// </summary>
        public event EventHandler<TaskEventArgs> TaskCreated
        {
            add { taskCreatedEvent += value; }
            remove { taskCreatedEvent -= value; }
        }

        public event EventHandler<TaskEventArgs> TaskRunning
        {
            add { taskRunningEvent += value; }
            remove { taskRunningEvent -= value; }
        }

        public event EventHandler<TaskEventArgs> TaskQA
        {
            add { taskQAEvent += value; }
            remove { taskQAEvent -= value; }
        }

        public event EventHandler<TaskEventArgs> TaskTerminated
        {
            add { taskTerminatedEvent += value; }
            remove { taskTerminatedEvent -= value; }
        }

        public event EventHandler<TaskEventArgs> TaskCompleted
        {
            add { taskCompletedEvent += value; }
            remove { taskCompletedEvent -= value; }
        }

        public event EventHandler<TaskEventArgs> CodeReviewed
        {
            add { codeReviewedEvent += value; }
            remove { codeReviewedEvent -= value; }
        }

        #endregion

        #region UI stuff

        //Methods and delegates used for accessing UI components from other thread

        private void AddStatusLabel(string message)
        {
            // Invoke blocks the calling runtime thread until the UI thread has run the call again
            // with the same message, so the label update is done when this returns.
            if (this.InvokeRequired)
            {
                AddStatusDelegate invoke = new AddStatusDelegate(AddStatusLabel);
                this.Invoke(invoke, new object[] { message });
            }
            else
            {
                //set text to message from WF creation thread
                statusLabel.Text = message; 
            }
        }

        private delegate void AddStatusDelegate(string message);

        /// <summary>
        /// Public so that code running on runtime threads can append a line to the log list; the
        /// check is on the list view but the call is marshalled through the form, which owns the
        /// same UI thread.
        /// </summary>
        public void SendMessage(string message)
        {
            if (logListView.InvokeRequired)
            {
                SendMessageDelegate invoke = new SendMessageDelegate(SendMessage);
                this.Invoke(invoke, new object[] { message });
            }
            else
            {
                logListView.Items.Add(message);
            }
        }

        private delegate void SendMessageDelegate(string message);

        /// <summary>
        /// Raised on a runtime thread. It marks the task of the instance in e completed.
        /// </summary>
        private void workflowRuntime_WorkflowCompleted(object sender, WorkflowCompletedEventArgs e)
        {
            // Adds an empty log line before the status change.
            SendMessage(string.Empty);  //add empty message AS separator
            AddStatusLabel("Workflow completed");
            // Looks the row up by instance ID, so a completed instance that never got a row is
            // skipped silently.
            UpdateListViewItem(e.WorkflowInstance.InstanceId, TaskStatus.Completed);
            // Turns off the command buttons for every instance, not only the one that completed;
            // selecting a row turns them back on.
            DisableDropDownButtons();
        }

        private void workflowRuntime_WorkflowCreated(object sender, WorkflowEventArgs e)
        {
            AddStatusLabel("Workflow created");
        }

        /// <summary>
        /// Called from WFRuntime and from the state machine create handler; it always replaces both
        /// workflowRuntime and stateMachineTrackingService.
        /// </summary>
        private WorkflowRuntime startWorkflowRuntime()
        {
            //create workflow runtime engine
            workflowRuntime = new WorkflowRuntime();

            // Registered with the runtime first, then given this form as its local service, so
            // workflow calls to ITaskService events reach the form.
            ExternalDataExchangeService dataService = new ExternalDataExchangeService();
            
            //set runtime engine to be able to send msg back to UI
            workflowRuntime.AddService(dataService);
            dataService.AddService(this);

            //add state machine tracking service
            stateMachineTrackingService = new StateMachineTrackingService(workflowRuntime);

            // The handlers are attached before StartRuntime, so notifications from the first
            // workflow are not missed.
            workflowRuntime.WorkflowCreated += new EventHandler<WorkflowEventArgs>(workflowRuntime_WorkflowCreated);
            workflowRuntime.WorkflowStarted += new EventHandler<WorkflowEventArgs>(workflowRuntime_WorkflowStarted);
            workflowRuntime.WorkflowCompleted += new EventHandler<WorkflowCompletedEventArgs>(workflowRuntime_WorkflowCompleted);

            //start runtime engine
            workflowRuntime.StartRuntime();

            //return runtime engine
            return workflowRuntime;
        }

        private void workflowRuntime_WorkflowStarted(object sender, WorkflowEventArgs e)
        {
            AddStatusLabel("Workflow started");
        }

        /// <summary>
        /// Raises CodeReviewed for the selected instance with a fixed message; nothing happens if
        /// no workflow has subscribed.
        /// </summary>
        private void codeReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (codeReviewedEvent != null)
            {
                //raise a event "codeReviewedEvent"
                codeReviewedEvent(null, new TaskEventArgs(WFInstance.InstanceId, "Code reviewed"));
            }
        }

        /// <summary>
        /// Sends TaskCompleted for the selected sequential instance; the completion state machine
        /// menu raises the same event.
        /// </summary>
        private void completeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (taskCompletedEvent != null)
            {
                //raise a event "taskCompletedEvent"
                taskCompletedEvent(null, new TaskEventArgs(WFInstance.InstanceId, "Task completed"));   //raise event 
            }
        }

        #endregion

        /// <summary>
        /// Uses the instance ID string as the row key, the first column text and the Tag, so later
        /// lookups by key and selection by Text both find it. Subitem indexes 1 to 3 hold name,
        /// status and severity, matching the column headers.
        /// </summary>
        private ListViewItem AddListViewItem(Guid workflowInstanceID, Task task)
        {
            ListViewItem newItem = taskStatusListView.Items.Add(workflowInstanceID.ToString(), workflowInstanceID.ToString(), "");
            newItem.SubItems.Add(task.Name);
            newItem.SubItems.Add(task.Status.ToString());
            newItem.SubItems.Add(task.Severity.ToString());
            newItem.Tag = workflowInstanceID.ToString();
            // Selecting the row raises ItemSelectionChanged at once, which updates
            // selectedInstanceID and refreshes the menus.
            newItem.Selected = true;
            return newItem;
        }

        #region Update ListView Item

        /// <summary>
        /// Each overload needs its own delegate type, because Invoke must call back the overload
        /// with the matching parameter list.
        /// </summary>
        private delegate void UpdateListViewItemDelegate(Guid workflowInstanceID, Task task);

        private void UpdateListViewItem(Guid workflowInstanceID, Task task)
        {
            if (taskStatusListView.InvokeRequired)
            {
                UpdateListViewItemDelegate invoke = new UpdateListViewItemDelegate(UpdateListViewItem);
                taskStatusListView.Invoke(invoke, new object[] { workflowInstanceID, task });
            }
            else
            {
                //WorkflowInstanceID contains the Guid associated with the Workflow that was created
                ListViewItem currentItem = taskStatusListView.Items[workflowInstanceID.ToString()];
                // A row that is missing, for example after a cancelled create dialog, is ignored
                // rather than treated as an error.
                if (currentItem == null)
                    return;
                currentItem.SubItems[1].Text = task.Name;
                currentItem.SubItems[2].Text = task.Status.ToString();
                currentItem.SubItems[3].Text = task.Severity.ToString();
            }
        }

        private delegate void UpdateListViewItemStatusDelegate(Guid workflowInstanceID, TaskStatus taskStatus);

        /// <summary>
        /// Rewrites only the status column (subitem 2), leaving name and severity as the create
        /// dialog set them.
        /// </summary>
        private void UpdateListViewItem(Guid workflowInstanceID, TaskStatus taskStatus)
        {
            if (taskStatusListView.InvokeRequired)
            {
                UpdateListViewItemStatusDelegate invoke = new UpdateListViewItemStatusDelegate(UpdateListViewItem);
                taskStatusListView.Invoke(invoke, new object[] { workflowInstanceID, taskStatus });
            }
            else
            {
                //WorkflowInstanceID contains the Guid associated with the Workflow that was created
                ListViewItem currentItem = taskStatusListView.Items[workflowInstanceID.ToString()];
                if (currentItem == null)
                    return;
                currentItem.SubItems[2].Text = taskStatus.ToString();
            }
        }

        /// <summary>
        /// Requests the QA transition for the selected state machine instance; RefreshUI enables
        /// this item only when QA is a possible transition.
        /// </summary>
        private void qAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (taskQAEvent != null)
            {
                //raise a event "taskQAEvent"
                taskQAEvent(null, new TaskEventArgs(WFInstance.InstanceId, "Task QA")); //raise event 
            }
        }

        /// <summary>
        /// Requests the transition to Running for the selected instance.
        /// </summary>
        private void runningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (taskRunningEvent != null)
            {
                //raise a event "taskRunningEvent"
                taskRunningEvent(null, new TaskEventArgs(WFInstance.InstanceId, "Task running")); //raise event 
            }
        }

        /// <summary>
        /// Asks the selected state machine instance to move to Completed.
        /// </summary>
        private void completedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (taskCompletedEvent != null)
            {
                //raise a event "taskCompletedEvent"
                taskCompletedEvent(null, new TaskEventArgs(WFInstance.InstanceId, "Task completed")); //raise event 
            }
        }

        /// <summary>
        /// Asks the selected state machine instance to move to Terminated.
        /// </summary>
        private void terminatedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (taskTerminatedEvent != null)
            {
                //raise a event "taskTerminatedEvent"
                taskTerminatedEvent(null, new TaskEventArgs(WFInstance.InstanceId, "Task terminated")); //raise event 
            }
        }

        #endregion

        /// <summary>
        /// Creates a state machine task. The instance is registered with the tracking service under
        /// a new Guid rather than through WFRuntime.CreateWorkflow, so that state changes can be
        /// observed.
        /// </summary>
        private void stateMachineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (stateMachineTrackingService == null) //not init yet, start the runtime
                startWorkflowRuntime();

            StateMachineInstance smInstance = stateMachineTrackingService.RegisterInstance(typeof(StateMachineWorkflow),
                 Guid.NewGuid());
            // Subscribed before StartWorkflow so that transitions made during startup already
            // reach the handler.
            smInstance.StateChanged += new EventHandler<ActivityEventArgs>(stateMachineInstance_StateChanged);

            smInstance.StartWorkflow();
            selectedInstanceID = smInstance.InstanceId.ToString();
            // Registers the instance as a state machine, so WFType and the drop-down enabling
            // treat it as such.
            InstanceHolder.Add(WorkflowType.Statemachine, smInstance);

            CreateTaskForm taskForm = new CreateTaskForm();
            DialogResult result = taskForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                //create Workflow and new task
                if (taskCreatedEvent != null)
                {
                    //raise a event "TaskCreatedEvent"
                    taskCreatedEvent(null, new TaskEventArgs(WFInstance.InstanceId, taskForm.Severity)); //raise event 
                    AddListViewItem(WFInstance.InstanceId, taskForm.GetTask);
                }
            }
        }

        /// <summary>
        /// Uses the instance that raised the event (the sender), and refreshes only when
        /// entering a state that is neither the initial nor the completed one.
        /// </summary>
        private void stateMachineInstance_StateChanged(object sender, ActivityEventArgs e)
        {
            // Uses the instance that raised the event; RefreshUI itself still works on the
            // selected row, which may be another instance.
            StateMachineInstance smInstance = 
                (StateMachineInstance)sender; //get state machine instance
            // Entering the initial or completed state does not refresh the menus; every other
            // state change does.
            if (e.QualifiedId != smInstance.InitialState &&
                e.QualifiedId != smInstance.CompletedState)
            {
                RefreshUI();
            }
        }

        #region refresh UI componets for state machine workflow

        private delegate void RefreshUIDelegate();

        /// <summary>
        /// Refresh the UI componnets so that it can be enabled/disbaled 
        /// The componnets are:
        /// 1. Command drop-down buttons on menu bar 
        /// 2. Status in task status list view
        /// </summary>
        private void RefreshUI()
        {
            //if InvokeRequired 
            if (this.InvokeRequired)
            {
                //create delegate & call this method recursively
                RefreshUIDelegate invoke = new RefreshUIDelegate(RefreshUI);
                // Invoke is synchronous, so the tracking thread waits until the menus and the row
                // have been updated.
                this.Invoke(invoke);
            }
            else
            {
                // Sequential workflows have no state menus to refresh.
                if (InstanceHolder.Get(selectedInstanceID).WFType == WorkflowType.Sequential)
                    return; //no need for sequential workflow

                // Returns when no row is selected; the status read below needs the first selected
                // row.
                if (taskStatusListView.SelectedItems.Count == 0)
                    return;

                //get status from UI 
                string statusString = taskStatusListView.SelectedItems[0].SubItems[2].Text;
                // Compares the status column text, so it matches only when the row shows exactly
                // "Completed".
                if (statusString.Equals("Completed"))
                    return; //no need for completed state machine instance

                // Queries the live state machine through the runtime; CurrentState is null once
                // the instance is no longer running as a state machine, and then nothing is
                // changed.
                StateMachineWorkflowInstance sm = new StateMachineWorkflowInstance(WFRuntime, WFInstance.InstanceId);
                if (sm.CurrentState == null) return;
                ReadOnlyCollection<string> allowedWorkflowTransitions = sm.PossibleStateTransitions;
                // All four items are cleared first, so only transitions possible from the current
                // state stay enabled.
                DisableCommands();  //disable (intended for next enable ops)
                // The menus are matched by exact state names. From a QA state whose possible
                // transitions are Running and Completed, only those two items end up enabled.
                if (allowedWorkflowTransitions.Contains("Running"))
                    runningToolStripMenuItem.Enabled = true;
                if (allowedWorkflowTransitions.Contains("QA"))
                    qAToolStripMenuItem.Enabled = true;
                if (allowedWorkflowTransitions.Contains("Completed"))
                    completedToolStripMenuItem.Enabled = true;
                if (allowedWorkflowTransitions.Contains("Terminated"))
                    terminatedToolStripMenuItem.Enabled = true;

                // Keeps the state name for OpenImage to highlight, and also uses it as the new
                // status text.
                CurrentActivityName = sm.CurrentStateName;
                UpdateListViewItem(sm.InstanceId, GetTaskStatus(CurrentActivityName));
            }
        }

        /// <summary>
        /// Enum.Parse is case-sensitive and throws ArgumentException when the state name is not a
        /// TaskStatus member, so state names and enum members must match.
        /// </summary>
        private TaskStatus GetTaskStatus(string statusName)
        {
            return (TaskStatus)Enum.Parse(typeof(TaskStatus), statusName);
        }

        private void DisableCommands()
        {
            runningToolStripMenuItem.Enabled = false;
            qAToolStripMenuItem.Enabled = false;
            completedToolStripMenuItem.Enabled = false;
            terminatedToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Reuses RefreshUIDelegate because it has the same parameterless void shape. It runs at
        /// load and after each completion, and row selection enables the buttons again.
        /// </summary>
        private void DisableDropDownButtons()
        {
            //if InvokeRequired 
            if (this.InvokeRequired)
            {
                //create delegate & call this method recursively
                RefreshUIDelegate invoke = new RefreshUIDelegate(DisableDropDownButtons);
                this.Invoke(invoke);
            }
            else
            {
                sequentialDropDownButton.Enabled = false;
                stateMachineDropDownButton.Enabled = false;
                wfImageToolStripButton.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// Opens a new non-modal designer window on each click.
        /// </summary>
        private void designerToolStripButton_Click(object sender, EventArgs e)
        {
            DesignerForm designer = new DesignerForm();
            designer.Show();
        }

        /// <summary>
        /// Opens the viewer on its first tab, the rendered workflow image.
        /// </summary>
        private void wfImageToolStripButton_Click(object sender, EventArgs e)
        {
            OpenImage(0); 
        }

        /// <summary>
        /// Nothing is selected at startup, so the command buttons stay off until a task row is
        /// selected.
        /// </summary>
        private void WorkflowApplication_Load(object sender, EventArgs e)
        {
            DisableDropDownButtons();
        }

        /// <summary>
        /// The event also fires for the row that loses selection; only the newly selected row
        /// updates state.
        /// </summary>
        private void taskStatusListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.Item.Selected)
            {
                // Row text is the instance ID written by AddListViewItem, which InstanceHolder is
                // keyed by.
                selectedInstanceID = taskStatusListView.SelectedItems[0].Text;
                sequentialDropDownButton.Enabled =
                    InstanceHolder.Get(selectedInstanceID).WFType == WorkflowType.Sequential;
                stateMachineDropDownButton.Enabled =
                   InstanceHolder.Get(selectedInstanceID).WFType == WorkflowType.Statemachine;
                wfImageToolStripButton.Enabled = true;
                // Enables only the transitions possible for the newly selected state machine
                // instance.
                RefreshUI();
            }
        }

        /// <summary>
        /// Opens the same viewer as the image button but starts on the XAML tab (index 1).
        /// </summary>
        private void xamlToolStripButton_Click(object sender, EventArgs e)
        {
            OpenImage(1); 
        }

        /// <summary>
        /// Renders the selected workflow to a BMP in memory, highlighting CurrentActivityName when
        /// one is set, and shows it with the workflow's XAML in a maximized viewer. activePage
        /// picks the tab that opens first.
        /// </summary>
        private void OpenImage(int activePage)
        {
            // Returns early when the selected entry has no instance.
            if (WFInstance == null) return;

            using (WorkflowDesignerControl.WorkflowDesignerControl designerControl =
                new WorkflowDesignerControl.WorkflowDesignerControl())
            {
                // Must be set before highlighting or saving, since both work on the workflow type
                // loaded here.
                designerControl.WFType = WFType;

                using (MemoryStream stream = new MemoryStream())
                {
                    if (CurrentActivityName != string.Empty)
                        designerControl.HighlightActivity(CurrentActivityName);
                    designerControl.SaveWorkflowImage(stream, ImageFormat.Bmp);

                    Image wfImage;
                    // A copy, so that the shown bitmap does not read from the stream disposed below.
                    using (Bitmap savedImage = new Bitmap(stream))
                        wfImage = new Bitmap(savedImage);
                    // The viewer is not disposed here; it owns the copied bitmap and lives on
                    // after this method returns.
                    ImageForm img = new ImageForm();
                    img.WindowState = FormWindowState.Maximized;
                    img.ImageTab.BackgroundImageLayout = ImageLayout.Zoom;
                    img.ImageTab.BackgroundImage = wfImage;
                    // Reads a .xoml file from disk, which throws if the file for this type is
                    // missing.
                    img.XAMLText.Text = LoadXAML();

                    img.TabCtrl.SelectedIndex = activePage;
                    img.Show();
                }
            }
        }

        /// <summary>
        /// Reads a file named after the selected workflow class, such as StateMachineWorkflow.xoml,
        /// resolved against the current working directory.
        /// </summary>
        private string LoadXAML()
        {
            using (StreamReader sr = new StreamReader(this.WFType.Name + ".xoml"))
            {
                return sr.ReadToEnd();
            }
        }

    }
}
