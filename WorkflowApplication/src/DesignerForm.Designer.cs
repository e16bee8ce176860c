namespace WorkflowApplication
{
    partial class DesignerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.workflowComboBox = new System.Windows.Forms.ComboBox();
            this.designerControl = new WorkflowDesignerControl.WorkflowDesignerControl();
            this.SuspendLayout();
            // 
            // workflowComboBox
            // 
            this.workflowComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.workflowComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workflowComboBox.Location = new System.Drawing.Point(0, 0);
            this.workflowComboBox.Name = "workflowComboBox";
            this.workflowComboBox.Size = new System.Drawing.Size(624, 21);
            this.workflowComboBox.TabIndex = 0;
            this.workflowComboBox.SelectedIndexChanged += new System.EventHandler(this.workflowComboBox_SelectedIndexChanged);
            // 
            // designerControl
            // 
            this.designerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designerControl.Location = new System.Drawing.Point(0, 21);
            this.designerControl.Name = "designerControl";
            this.designerControl.Size = new System.Drawing.Size(624, 421);
            this.designerControl.TabIndex = 1;
            // 
            // DesignerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.designerControl);
            this.Controls.Add(this.workflowComboBox);
            this.Name = "DesignerForm";
            this.Text = "Workflow Designer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox workflowComboBox;
        private WorkflowDesignerControl.WorkflowDesignerControl designerControl;
    }
}
