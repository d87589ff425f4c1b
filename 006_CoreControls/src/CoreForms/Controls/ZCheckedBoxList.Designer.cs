namespace CoreForms.Controls
{
    partial class ZCheckedBoxList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeViewControl = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeViewControl
            // 
            this.treeViewControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewControl.CheckBoxes = true;
            this.treeViewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewControl.HotTracking = true;
            this.treeViewControl.Location = new System.Drawing.Point(0, 0);
            this.treeViewControl.Name = "treeViewControl";
            this.treeViewControl.ShowLines = false;
            this.treeViewControl.ShowPlusMinus = false;
            this.treeViewControl.ShowRootLines = false;
            this.treeViewControl.Size = new System.Drawing.Size(169, 177);
            this.treeViewControl.TabIndex = 0;
            this.treeViewControl.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewControl_AfterCheck);
            this.treeViewControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewControl_KeyDown);
            // 
            // ZCheckedBoxList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.treeViewControl);
            this.Name = "ZCheckedBoxList";
            this.Size = new System.Drawing.Size(169, 177);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView treeViewControl;
    }
}
