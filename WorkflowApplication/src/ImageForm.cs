using System.Windows.Forms;

namespace WorkflowApplication
{
    /// <summary>
    /// Shows a workflow on two tabs: its image (tab 0) and its XAML (tab 1).
    /// </summary>
    public partial class ImageForm : Form
    {
        public ImageForm()
        {
            InitializeComponent();
        }

        public TabControl TabCtrl
        {
            get { return tabCtrl; }
        }

        /// <summary>
        /// Shows the workflow image as its background.
        /// </summary>
        public TabPage ImageTab
        {
            get { return imageTab; }
        }

        public TextBox XAMLText
        {
            get { return xamlText; }
        }
    }
}
