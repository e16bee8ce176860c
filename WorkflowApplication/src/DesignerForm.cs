using System;
using System.Windows.Forms;
using WorkflowLibrary;

namespace WorkflowApplication
{
    /// <summary>
    /// Shows a workflow of the library as a diagram, chosen in the drop-down list.
    /// </summary>
    public partial class DesignerForm : Form
    {
        /// <summary>
        /// The library's workflow classes, in the order of the drop-down list.
        /// </summary>
        private Type[] workflowTypes = new Type[] { typeof(SequentialWorkflow), typeof(StateMachineWorkflow) };

        public DesignerForm()
        {
            InitializeComponent();
            foreach (Type workflowType in workflowTypes)
                workflowComboBox.Items.Add(workflowType.Name);
            workflowComboBox.SelectedIndex = 0;
        }

        private void workflowComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            designerControl.WFType = workflowTypes[workflowComboBox.SelectedIndex];
        }
    }
}
