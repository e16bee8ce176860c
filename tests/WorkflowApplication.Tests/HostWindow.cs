using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace WorkflowApplication.Tests
{
    /// <summary>
    /// The program's main window, shown and driven as a user would: tool strip clicks, the Create
    /// Task dialog answered when it opens, and the message loop run between steps.
    /// </summary>
    public sealed class HostWindow : IDisposable
    {
        public readonly WorkflowApplication Form = new WorkflowApplication();

        public HostWindow()
        {
            // As when started from its output folder, and with the message loop's context.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form.Show();
            Settle();
        }

        /// <summary>
        /// A tool strip button, or an item of one of its drop-downs.
        /// </summary>
        public ToolStripItem Item(string name)
        {
            ToolStrip strip = (ToolStrip)Form.Controls.Find("menuStrip", true)[0];
            return strip.Items.Cast<ToolStripItem>()
                .SelectMany(item => new[] { item }.Concat(item is ToolStripDropDownItem
                    ? ((ToolStripDropDownItem)item).DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
                .Single(item => item.Name == name);
        }

        public void Click(string name)
        {
            Item(name).PerformClick();
            Settle();
        }

        /// <summary>
        /// Clicks Create Task > (kind) and answers the dialog with name and severity, by OK or Cancel.
        /// </summary>
        public void CreateTask(string kindItem, string name, string severity, bool ok = true)
        {
            EventHandler answer = null;
            answer = delegate
            {
                CreateTaskForm dialog = Application.OpenForms.OfType<CreateTaskForm>().FirstOrDefault();
                if (dialog == null || !dialog.Visible)
                    return;
                Application.Idle -= answer;
                dialog.Controls.Find("nameTextBox", true)[0].Text = name;
                ((ComboBox)dialog.Controls.Find("severityComboBox", true)[0]).SelectedItem = severity;
                ((Button)dialog.Controls.Find(ok ? "okButton" : "cancelButton", true)[0]).PerformClick();
            };
            Application.Idle += answer;
            Click(kindItem);
        }

        public List<string> Log
        {
            get { return List("logListView").Items.Cast<ListViewItem>().Select(item => item.Text).ToList(); }
        }

        public ListView Tasks
        {
            get { return List("taskStatusListView"); }
        }

        /// <summary>
        /// The Status column of each row.
        /// </summary>
        public string[] Statuses
        {
            get { return Tasks.Items.Cast<ListViewItem>().Select(item => item.SubItems[2].Text).ToArray(); }
        }

        /// <summary>
        /// The state machine moves that are enabled, in menu order.
        /// </summary>
        public string[] EnabledMoves
        {
            get
            {
                ToolStripDropDownButton moves = (ToolStripDropDownButton)Item("stateMachineDropDownButton");
                return moves.DropDownItems.Cast<ToolStripItem>().Where(item => item.Enabled).Select(item => item.Text).ToArray();
            }
        }

        public string Status
        {
            get { return ((StatusStrip)Form.Controls.Find("statusStrip", true)[0]).Items[0].Text; }
        }

        /// <summary>
        /// Runs the message loop, so posted state changes arrive.
        /// </summary>
        public static void Settle()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        private ListView List(string name)
        {
            return (ListView)Form.Controls.Find(name, true)[0];
        }
    }
}
