using System.Windows.Forms;
using WorkflowLibrary;

namespace WorkflowApplication
{
    /// <summary>
    /// Asks for a new task's name and severity.
    /// </summary>
    public partial class CreateTaskForm : Form
    {
        public CreateTaskForm()
        {
            InitializeComponent();
            severityComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen severity text, "Low" or "High".
        /// </summary>
        public string Severity
        {
            get { return severityComboBox.Text; }
        }

        /// <summary>
        /// A new task with the name and severity entered.
        /// </summary>
        public Task GetTask
        {
            get { return new Task(nameTextBox.Text, TaskStatus.New, Severity); }
        }
    }
}
