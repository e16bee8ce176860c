using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Workflow.ComponentModel;

namespace WorkflowDesignerControl
{
    /// <summary>
    /// Shows a workflow class as a diagram. It works without being shown, so a diagram can be saved
    /// as an image.
    /// </summary>
    public partial class WorkflowDesignerControl : UserControl
    {
        private Type wfType;

        public WorkflowDesignerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting it creates that workflow class and shows it.
        /// </summary>
        public Type WFType
        {
            get { return wfType; }
            set
            {
                wfType = value;
                workflowView.RootActivity = (Activity)Activator.CreateInstance(value);
            }
        }

        /// <summary>
        /// Marks the activity of that name; a name the workflow lacks marks nothing.
        /// </summary>
        public void HighlightActivity(string name)
        {
            workflowView.HighlightedActivity = name;
        }

        /// <summary>
        /// Writes the diagram as shown, the mark included.
        /// </summary>
        public void SaveWorkflowImage(Stream stream, ImageFormat format)
        {
            workflowView.SaveWorkflowImage(stream, format);
        }
    }
}
