namespace WorkflowApplication
{
    partial class WorkflowApplication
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkflowApplication));
            this.menuStrip = new System.Windows.Forms.ToolStrip();
            this.workflowTypeMenuItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.sequentialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stateMachineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sequentialDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.codeReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.completeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stateMachineDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.runningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.completedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.designerToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.wfImageToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.logListView = new System.Windows.Forms.ListView();
            this.taskStatusListView = new System.Windows.Forms.ListView();
            this.instanceID = new System.Windows.Forms.ColumnHeader();
            this.name = new System.Windows.Forms.ColumnHeader();
            this.status = new System.Windows.Forms.ColumnHeader();
            this.severity = new System.Windows.Forms.ColumnHeader();
            this.xamlToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.workflowTypeMenuItem,
            this.toolStripSeparator1,
            this.sequentialDropDownButton,
            this.stateMachineDropDownButton,
            this.toolStripSeparator2,
            this.designerToolStripButton,
            this.wfImageToolStripButton,
            this.xamlToolStripButton});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(787, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "toolStrip1";
            // 
            // workflowTypeMenuItem
            // 
            this.workflowTypeMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.workflowTypeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sequentialToolStripMenuItem,
            this.stateMachineToolStripMenuItem});
            this.workflowTypeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("workflowTypeMenuItem.Image")));
            this.workflowTypeMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.workflowTypeMenuItem.Name = "workflowTypeMenuItem";
            this.workflowTypeMenuItem.Size = new System.Drawing.Size(81, 22);
            this.workflowTypeMenuItem.Text = "Create Task";
            // 
            // sequentialToolStripMenuItem
            // 
            this.sequentialToolStripMenuItem.Name = "sequentialToolStripMenuItem";
            this.sequentialToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.sequentialToolStripMenuItem.Text = "Sequential workflow";
            this.sequentialToolStripMenuItem.Click += new System.EventHandler(this.sequentialToolStripMenuItem_Click);
            // 
            // stateMachineToolStripMenuItem
            // 
            this.stateMachineToolStripMenuItem.Name = "stateMachineToolStripMenuItem";
            this.stateMachineToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.stateMachineToolStripMenuItem.Text = "State machine workflow";
            this.stateMachineToolStripMenuItem.Click += new System.EventHandler(this.stateMachineToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // sequentialDropDownButton
            // 
            this.sequentialDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sequentialDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.codeReviewToolStripMenuItem,
            this.completeToolStripMenuItem});
            this.sequentialDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("sequentialDropDownButton.Image")));
            this.sequentialDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sequentialDropDownButton.Name = "sequentialDropDownButton";
            this.sequentialDropDownButton.Size = new System.Drawing.Size(75, 22);
            this.sequentialDropDownButton.Text = "Sequential";
            // 
            // codeReviewToolStripMenuItem
            // 
            this.codeReviewToolStripMenuItem.Name = "codeReviewToolStripMenuItem";
            this.codeReviewToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.codeReviewToolStripMenuItem.Text = "Code Review";
            this.codeReviewToolStripMenuItem.Click += new System.EventHandler(this.codeReviewToolStripMenuItem_Click);
            // 
            // completeToolStripMenuItem
            // 
            this.completeToolStripMenuItem.Name = "completeToolStripMenuItem";
            this.completeToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.completeToolStripMenuItem.Text = "Complete";
            this.completeToolStripMenuItem.Click += new System.EventHandler(this.completeToolStripMenuItem_Click);
            // 
            // stateMachineDropDownButton
            // 
            this.stateMachineDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stateMachineDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runningToolStripMenuItem,
            this.qAToolStripMenuItem,
            this.completedToolStripMenuItem,
            this.terminatedToolStripMenuItem});
            this.stateMachineDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("stateMachineDropDownButton.Image")));
            this.stateMachineDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stateMachineDropDownButton.Name = "stateMachineDropDownButton";
            this.stateMachineDropDownButton.Size = new System.Drawing.Size(95, 22);
            this.stateMachineDropDownButton.Text = "State machine";
            // 
            // runningToolStripMenuItem
            // 
            this.runningToolStripMenuItem.Name = "runningToolStripMenuItem";
            this.runningToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.runningToolStripMenuItem.Text = "Running";
            this.runningToolStripMenuItem.Click += new System.EventHandler(this.runningToolStripMenuItem_Click);
            // 
            // qAToolStripMenuItem
            // 
            this.qAToolStripMenuItem.Name = "qAToolStripMenuItem";
            this.qAToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.qAToolStripMenuItem.Text = "QA";
            this.qAToolStripMenuItem.Click += new System.EventHandler(this.qAToolStripMenuItem_Click);
            // 
            // completedToolStripMenuItem
            // 
            this.completedToolStripMenuItem.Name = "completedToolStripMenuItem";
            this.completedToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.completedToolStripMenuItem.Text = "Completed";
            this.completedToolStripMenuItem.Click += new System.EventHandler(this.completedToolStripMenuItem_Click);
            // 
            // terminatedToolStripMenuItem
            // 
            this.terminatedToolStripMenuItem.Name = "terminatedToolStripMenuItem";
            this.terminatedToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.terminatedToolStripMenuItem.Text = "Terminated";
            this.terminatedToolStripMenuItem.Click += new System.EventHandler(this.terminatedToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // designerToolStripButton
            // 
            this.designerToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.designerToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("designerToolStripButton.Image")));
            this.designerToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.designerToolStripButton.Name = "designerToolStripButton";
            this.designerToolStripButton.Size = new System.Drawing.Size(111, 22);
            this.designerToolStripButton.Text = "Workflow Designer";
            this.designerToolStripButton.Click += new System.EventHandler(this.designerToolStripButton_Click);
            // 
            // wfImageToolStripButton
            // 
            this.wfImageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.wfImageToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("wfImageToolStripButton.Image")));
            this.wfImageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wfImageToolStripButton.Name = "wfImageToolStripButton";
            this.wfImageToolStripButton.Size = new System.Drawing.Size(98, 22);
            this.wfImageToolStripButton.Text = "Workflow Image";
            this.wfImageToolStripButton.Click += new System.EventHandler(this.wfImageToolStripButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 287);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(787, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(96, 17);
            this.statusLabel.Text = "Show status here";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.logListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.taskStatusListView);
            this.splitContainer1.Size = new System.Drawing.Size(787, 262);
            this.splitContainer1.SplitterDistance = 375;
            this.splitContainer1.TabIndex = 6;
            // 
            // logListView
            // 
            this.logListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logListView.Location = new System.Drawing.Point(0, 0);
            this.logListView.Name = "logListView";
            this.logListView.Size = new System.Drawing.Size(375, 262);
            this.logListView.TabIndex = 6;
            this.logListView.UseCompatibleStateImageBehavior = false;
            this.logListView.View = System.Windows.Forms.View.List;
            // 
            // taskStatusListView
            // 
            this.taskStatusListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.instanceID,
            this.name,
            this.status,
            this.severity});
            this.taskStatusListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskStatusListView.FullRowSelect = true;
            this.taskStatusListView.GridLines = true;
            this.taskStatusListView.Location = new System.Drawing.Point(0, 0);
            this.taskStatusListView.MultiSelect = false;
            this.taskStatusListView.Name = "taskStatusListView";
            this.taskStatusListView.Size = new System.Drawing.Size(408, 262);
            this.taskStatusListView.TabIndex = 5;
            this.taskStatusListView.UseCompatibleStateImageBehavior = false;
            this.taskStatusListView.View = System.Windows.Forms.View.Details;
            this.taskStatusListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.taskStatusListView_ItemSelectionChanged);
            // 
            // instanceID
            // 
            this.instanceID.Text = "Task instanceID";
            this.instanceID.Width = 116;
            // 
            // name
            // 
            this.name.Text = "Name";
            this.name.Width = 140;
            // 
            // status
            // 
            this.status.Text = "Status";
            this.status.Width = 86;
            // 
            // severity
            // 
            this.severity.Text = "Severity";
            // 
            // xamlToolStripButton
            // 
            this.xamlToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.xamlToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("xamlToolStripButton.Image")));
            this.xamlToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.xamlToolStripButton.Name = "xamlToolStripButton";
            this.xamlToolStripButton.Size = new System.Drawing.Size(43, 22);
            this.xamlToolStripButton.Text = "XAML";
            this.xamlToolStripButton.Click += new System.EventHandler(this.xamlToolStripButton_Click);
            // 
            // WorkflowApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 309);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Name = "WorkflowApplication";
            this.Text = "Workflow Application Host";
            this.Load += new System.EventHandler(this.WorkflowApplication_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip menuStrip;
        private System.Windows.Forms.ToolStripDropDownButton workflowTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sequentialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stateMachineToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton sequentialDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem codeReviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem completeToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton stateMachineDropDownButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView logListView;
        private System.Windows.Forms.ListView taskStatusListView;
        private System.Windows.Forms.ColumnHeader instanceID;
        private System.Windows.Forms.ColumnHeader status;
        private System.Windows.Forms.ColumnHeader name;
        private System.Windows.Forms.ColumnHeader severity;

        private System.Windows.Forms.ToolStripMenuItem runningToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem completedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem terminatedToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton designerToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton wfImageToolStripButton;
        private System.Windows.Forms.ToolStripButton xamlToolStripButton;

    }
}
