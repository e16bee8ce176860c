namespace WorkflowApplication
{
    partial class ImageForm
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
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.imageTab = new System.Windows.Forms.TabPage();
            this.xamlTab = new System.Windows.Forms.TabPage();
            this.xamlText = new System.Windows.Forms.TextBox();
            this.tabCtrl.SuspendLayout();
            this.xamlTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.imageTab);
            this.tabCtrl.Controls.Add(this.xamlTab);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(624, 442);
            this.tabCtrl.TabIndex = 0;
            // 
            // imageTab
            // 
            this.imageTab.BackColor = System.Drawing.Color.White;
            this.imageTab.Location = new System.Drawing.Point(4, 22);
            this.imageTab.Name = "imageTab";
            this.imageTab.Size = new System.Drawing.Size(616, 416);
            this.imageTab.TabIndex = 0;
            this.imageTab.Text = "Workflow Image";
            // 
            // xamlTab
            // 
            this.xamlTab.Controls.Add(this.xamlText);
            this.xamlTab.Location = new System.Drawing.Point(4, 22);
            this.xamlTab.Name = "xamlTab";
            this.xamlTab.Size = new System.Drawing.Size(616, 416);
            this.xamlTab.TabIndex = 1;
            this.xamlTab.Text = "XAML";
            // 
            // xamlText
            // 
            this.xamlText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xamlText.Location = new System.Drawing.Point(0, 0);
            this.xamlText.Multiline = true;
            this.xamlText.Name = "xamlText";
            this.xamlText.ReadOnly = true;
            this.xamlText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xamlText.Size = new System.Drawing.Size(616, 416);
            this.xamlText.TabIndex = 0;
            this.xamlText.WordWrap = false;
            // 
            // ImageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.tabCtrl);
            this.Name = "ImageForm";
            this.Text = "Workflow Image";
            this.tabCtrl.ResumeLayout(false);
            this.xamlTab.ResumeLayout(false);
            this.xamlTab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage imageTab;
        private System.Windows.Forms.TabPage xamlTab;
        private System.Windows.Forms.TextBox xamlText;
    }
}
