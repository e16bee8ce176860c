namespace WorkflowDesignerControl
{
    partial class WorkflowDesignerControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.workflowView = new System.Workflow.ComponentModel.Design.WorkflowView();
            this.SuspendLayout();
            // 
            // workflowView
            // 
            this.workflowView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workflowView.Location = new System.Drawing.Point(0, 0);
            this.workflowView.Name = "workflowView";
            this.workflowView.Size = new System.Drawing.Size(400, 300);
            this.workflowView.TabIndex = 0;
            // 
            // WorkflowDesignerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.workflowView);
            this.Name = "WorkflowDesignerControl";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Workflow.ComponentModel.Design.WorkflowView workflowView;
    }
}
