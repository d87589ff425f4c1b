namespace CoreControls.Forms
{
    partial class EditFormExpando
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditFormExpando));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.taskPanelControl = new CoreControls.Controls.Expando.TaskPane();
            this.panelMainControl = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.taskPanelControl);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panelMainControl);
            this.splitContainer.Size = new System.Drawing.Size(1016, 617);
            this.splitContainer.SplitterDistance = 186;
            this.splitContainer.TabIndex = 0;
            // 
            // taskPanelControl
            // 
            this.taskPanelControl.AutoScroll = true;
            this.taskPanelControl.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.taskPanelControl.CustomSettings.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.taskPanelControl.CustomSettings.Padding = new CoreControls.Controls.Expando.Padding(5, 5, 5, 5);
            this.taskPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanelControl.Location = new System.Drawing.Point(0, 0);
            this.taskPanelControl.Name = "taskPanelControl";
            this.taskPanelControl.Size = new System.Drawing.Size(186, 617);
            this.taskPanelControl.TabIndex = 0;
            this.taskPanelControl.Text = "taskPane1";
            // 
            // panelMainControl
            // 
            this.panelMainControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainControl.Location = new System.Drawing.Point(0, 0);
            this.panelMainControl.Name = "panelMainControl";
            this.panelMainControl.Size = new System.Drawing.Size(826, 617);
            this.panelMainControl.TabIndex = 0;
            // 
            // EditFormExpando
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditFormExpando";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taskPanelControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel panelMainControl;
        protected System.Windows.Forms.SplitContainer splitContainer;
        public CoreControls.Controls.Expando.TaskPane taskPanelControl;
    }
}
