/*
 * Drives the program's main window through HostWindow and checks each of its jobs: startup,
 * creating sequential and state machine tasks through the Create Task dialog, moving tasks on with
 * the tool strip, switching between task rows, and opening the image, XAML and designer windows.
 * Each test builds its own HostWindow in a using block, so the forms it opened are disposed before
 * the next test starts. Actions go through Click and CreateTask, which run the message loop
 * afterwards. Results are read back from the task list, the log list, the status strip and the
 * enabled drop-down items.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WorkflowLibrary;
using Xunit;

// The tests share one display and the program's static task registry.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WorkflowApplication.Tests
{
    /// <summary>
    /// One test for each job of the program, driven through its main window.
    /// </summary>
    public class WorkflowApplicationTests
    {
        #region Start

        /// <summary>
        /// With no task yet, the commands that act on a task are disabled; only the designer button
        /// works at startup.
        /// </summary>
        [Fact]
        public void Start_ShowsTheWindowWithTaskCommandsDisabled()
        {
            using (HostWindow host = new HostWindow())
            {
                Assert.Equal("Workflow Application Host", host.Form.Text);
                // Checks the header texts of the task list in column order. HostWindow.Statuses
                // reads sub-item 2, so Status must stay the third column.
                Assert.Equal(new[] { "Task instanceID", "Name", "Status", "Severity" },
                    host.Tasks.Columns.Cast<ColumnHeader>().Select(column => column.Text));
                Assert.False(host.Item("sequentialDropDownButton").Enabled);
                Assert.False(host.Item("stateMachineDropDownButton").Enabled);
                Assert.False(host.Item("wfImageToolStripButton").Enabled);
                Assert.True(host.Item("designerToolStripButton").Enabled);
            }
        }

        #endregion

        #region Sequential workflow

        [Fact]
        public void SequentialLowTask_IsCodeReviewedThenCompleted()
        {
            using (HostWindow host = new HostWindow())
            {
                host.CreateTask("sequentialToolStripMenuItem", "Fix login", "Low");
                // The first sub-item is the instance ID column; Skip(1) leaves Name, Status and
                // Severity for the comparison.
                Assert.Equal(new[] { "Fix login", "New", "Low" },
                    host.Tasks.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(sub => sub.Text));
                // A newly created task is selected at once, and its workflow kind decides which
                // drop-down is enabled.
                Assert.True(host.Tasks.Items[0].Selected);
                Assert.True(host.Item("sequentialDropDownButton").Enabled);
                Assert.True(host.Item("wfImageToolStripButton").Enabled);
                Assert.Equal("Workflow started", host.Status);

                host.Click("codeReviewToolStripMenuItem");
                host.Click("completeToolStripMenuItem");

                // The whole log is compared in order. The trailing empty string is part of the
                // expected list, so the log ends with a blank row after completion.
                Assert.Equal(new[]
                {
                    "Sequential workflow started. (Waiting for task creation)",
                    "A task was created. (Waiting for task assigning)",
                    "Task assigned to junior developer by workflow. (Waiting for code review)",
                    "Task is code reviewed. (Waiting for task completion)",
                    "Task completed.",
                    "Sequential workflow completed.",
                    ""
                }, host.Log);
                Assert.Equal(new[] { "Completed" }, host.Statuses);
                Assert.Equal("Workflow completed", host.Status);
                // Once the workflow completes, every task command is disabled again, even though
                // the row stays in the list.
                Assert.False(host.Item("sequentialDropDownButton").Enabled);
                Assert.False(host.Item("stateMachineDropDownButton").Enabled);
                Assert.False(host.Item("wfImageToolStripButton").Enabled);
            }
        }

        [Fact]
        public void SequentialHighTask_GoesToTheSeniorDeveloperAndCompletesWithoutReview()
        {
            using (HostWindow host = new HostWindow())
            {
                host.CreateTask("sequentialToolStripMenuItem", "Outage", "High");
                // Log[2] is the third entry, after the start and creation lines. High severity
                // goes to the senior developer and skips code review, so Complete is clicked next.
                Assert.Equal("Task assigned to senior developer by workflow. (Waiting for task completion)", host.Log[2]);

                host.Click("completeToolStripMenuItem");
                // Skip(3) drops the start, creation and assignment lines, leaving what the
                // Complete click logged.
                Assert.Equal(new[] { "Task completed.", "Sequential workflow completed.", "" }, host.Log.Skip(3));
                Assert.Equal(new[] { "Completed" }, host.Statuses);
            }
        }

        [Fact]
        public void CancelledDialog_AddsNoRow()
        {
            using (HostWindow host = new HostWindow())
            {
                // A cancelled dialog is tried for both workflow kinds; neither may leave a row
                // behind.
                host.CreateTask("sequentialToolStripMenuItem", "Never", "Low", false);
                host.CreateTask("stateMachineToolStripMenuItem", "Never", "Low", false);
                Assert.Empty(host.Tasks.Items);
            }
        }

        #endregion

        #region State machine workflow

        [Fact]
        public void StateMachineTask_MovesThroughRunningAndQAToCompleted()
        {
            using (HostWindow host = new HostWindow())
            {
                host.CreateTask("stateMachineToolStripMenuItem", "Ship release", "Low");
                Assert.Equal(new[] { "New" }, host.Statuses);
                Assert.True(host.Tasks.Items[0].Selected);
                Assert.True(host.Item("stateMachineDropDownButton").Enabled);
                Assert.False(host.Item("sequentialDropDownButton").Enabled);
                // EnabledMoves keeps only enabled items, in menu order. From New, only Running and
                // Terminated are allowed.
                Assert.Equal(new[] { "Running", "Terminated" }, host.EnabledMoves);

                host.Click("runningToolStripMenuItem");
                Assert.Equal(new[] { "Running" }, host.Statuses);
                Assert.Equal(new[] { "QA" }, host.EnabledMoves);

                host.Click("qAToolStripMenuItem");
                Assert.Equal(new[] { "QA" }, host.Statuses);
                // From QA the task may go back to Running, on to Completed, or to Terminated.
                Assert.Equal(new[] { "Running", "Completed", "Terminated" }, host.EnabledMoves);

                // Going back to Running and then to QA again shows the loop can be taken more than
                // once before completing.
                host.Click("runningToolStripMenuItem");
                host.Click("qAToolStripMenuItem");
                host.Click("completedToolStripMenuItem");
                Assert.Equal(new[] { "Completed" }, host.Statuses);
                Assert.Equal("Workflow completed", host.Status);
                Assert.False(host.Item("stateMachineDropDownButton").Enabled);
                Assert.False(host.Item("wfImageToolStripButton").Enabled);
            }
        }

        [Fact]
        public void StateMachineTask_TerminatedCanOnlyBeCompleted()
        {
            using (HostWindow host = new HostWindow())
            {
                host.CreateTask("stateMachineToolStripMenuItem", "Drop feature", "High");
                host.Click("terminatedToolStripMenuItem");
                Assert.Equal(new[] { "Terminated" }, host.Statuses);
                // Terminated is not an end state here: Completed is its one allowed move.
                Assert.Equal(new[] { "Completed" }, host.EnabledMoves);

                host.Click("completedToolStripMenuItem");
                Assert.Equal(new[] { "Completed" }, host.Statuses);
                Assert.False(host.Item("stateMachineDropDownButton").Enabled);
            }
        }

        #endregion

        #region Selecting a row

        /// <summary>
        /// Two tasks of different kinds are created. Selecting the older row must switch the
        /// commands to its kind and show the moves allowed from its current state.
        /// </summary>
        [Fact]
        public void SelectingARow_EnablesThatTasksCommandsAndRefreshesItsState()
        {
            using (HostWindow host = new HostWindow())
            {
                host.CreateTask("stateMachineToolStripMenuItem", "Ship release", "Low");
                host.Click("runningToolStripMenuItem");
                host.CreateTask("sequentialToolStripMenuItem", "Fix login", "Low");
                Assert.True(host.Item("sequentialDropDownButton").Enabled);
                Assert.False(host.Item("stateMachineDropDownButton").Enabled);

                // Selecting the row from code raises the selection change, and Settle runs the
                // message loop so its effects arrive before the asserts.
                host.Tasks.Items[0].Selected = true;
                HostWindow.Settle();
                Assert.False(host.Item("sequentialDropDownButton").Enabled);
                Assert.True(host.Item("stateMachineDropDownButton").Enabled);
                Assert.True(host.Item("wfImageToolStripButton").Enabled);
                // Row 0 is still Running, so QA is its only move.
                Assert.Equal(new[] { "QA" }, host.EnabledMoves);

                host.Click("qAToolStripMenuItem");
                // The QA move is applied only to the selected row 0; the sequential task in row 1
                // stays New.
                Assert.Equal(new[] { "QA", "New" }, host.Statuses);
            }
        }

        #endregion

        #region Workflow Image, XAML and Workflow Designer

        [Fact]
        public void WorkflowImage_ShowsTheStateMachineWithItsStateMarkedAndItsXaml()
        {
            using (HostWindow host = new HostWindow())
            {
                host.CreateTask("stateMachineToolStripMenuItem", "Ship release", "Low");
                host.Click("runningToolStripMenuItem");
                host.Click("wfImageToolStripButton");

                // Single fails if the click opened no image window or more than one.
                ImageForm image = Application.OpenForms.OfType<ImageForm>().Single();
                // Tab 0 is the image tab, opened first by the image button.
                Assert.Equal(0, image.TabCtrl.SelectedIndex);
                // The relative path works because HostWindow sets the current directory to the
                // test output folder.
                Assert.Equal(File.ReadAllText("StateMachineWorkflow.xoml"), image.XAMLText.Text);
                Bitmap diagram = (Bitmap)image.ImageTab.BackgroundImage;
                // LightSkyBlue is the fill WorkflowView gives the highlighted activity. Finding
                // one such pixel in any column shows that an activity was drawn highlighted.
                Assert.Contains(Enumerable.Range(0, diagram.Width), x =>
                    Enumerable.Range(0, diagram.Height).Any(y => diagram.GetPixel(x, y).ToArgb() == Color.LightSkyBlue.ToArgb()));
            }
        }

        [Fact]
        public void Xaml_OpensOnTheXamlTabForTheSelectedTask()
        {
            using (HostWindow host = new HostWindow())
            {
                host.CreateTask("sequentialToolStripMenuItem", "Fix login", "Low");
                host.Click("xamlToolStripButton");

                ImageForm image = Application.OpenForms.OfType<ImageForm>().Single();
                // The XAML button opens the same window on tab 1, while the image tab still gets
                // its diagram.
                Assert.Equal(1, image.TabCtrl.SelectedIndex);
                Assert.Equal(File.ReadAllText("SequentialWorkflow.xoml"), image.XAMLText.Text);
                Assert.NotNull(image.ImageTab.BackgroundImage);
            }
        }

        [Fact]
        public void Xaml_BeforeAnyTask_OpensNothing()
        {
            using (HostWindow host = new HostWindow())
            {
                host.Click("xamlToolStripButton");
                // With no task selected, the XAML button opens no window.
                Assert.Empty(Application.OpenForms.OfType<ImageForm>());
            }
        }

        [Fact]
        public void WorkflowDesigner_ShowsTheChosenWorkflow()
        {
            using (HostWindow host = new HostWindow())
            {
                host.Click("designerToolStripButton");

                DesignerForm designer = Application.OpenForms.OfType<DesignerForm>().Single();
                Assert.Equal("Workflow Designer", designer.Text);
                WorkflowDesignerControl.WorkflowDesignerControl view =
                    (WorkflowDesignerControl.WorkflowDesignerControl)designer.Controls.Find("designerControl", true)[0];
                // The designer opens on the sequential workflow.
                Assert.Equal(typeof(SequentialWorkflow), view.WFType);

                ((ComboBox)designer.Controls.Find("workflowComboBox", true)[0]).SelectedItem = "StateMachineWorkflow";
                // No Settle runs before this check, so the test expects the combo box choice to
                // change WFType at once.
                Assert.Equal(typeof(StateMachineWorkflow), view.WFType);
            }
        }

        #endregion
    }
}
