/*
 * A list form with a task pane in the left panel of a split container and the grid in the right
 * panel. Double-clicking the task pane toggles the left panel between its minimum width and the
 * width it had before it was collapsed. currentWidth and isExpand keep that state between clicks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.ComboBox;
using CoreControls.Controls.Grid;
using Core.Model;
using CoreControls.Controls.Expando;
using System.Drawing;
 
namespace CoreControls.Forms
{
    public class ListFormExpando : ListForm
    {
        int currentWidth;
        bool isExpand;
        private System.ComponentModel.IContainer components;

        public TaskPane taskPane1;
        public SplitContainer splitContainer1;

        #region InitForm
        public ListFormExpando()
        {
            InitializeComponent();
        }




        #endregion

        private void taskPane1_DoubleClick(object sender, EventArgs e)
        {
            // isExpand is true while the panel is collapsed. On the first double-click, starting
            // from the designer's 195, 195 is saved and the panel shrinks to Panel1MinSize.
            if (isExpand == false)
            {
                currentWidth = splitContainer1.Panel1.Width;
                splitContainer1.SplitterDistance = splitContainer1.Panel1MinSize;
                isExpand = true;
                return;
            }

            // The next double-click sets the splitter back to the saved width, for example 195,
            // and clears the flag.
            splitContainer1.SplitterDistance = currentWidth;
            isExpand = false;
            

        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListFormExpando));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.taskPane1 = new CoreControls.Controls.Expando.TaskPane();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Size = new System.Drawing.Size(817, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.taskPane1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.zGrid);
            this.splitContainer1.Size = new System.Drawing.Size(1016, 617);
            this.splitContainer1.SplitterDistance = 195;
            this.splitContainer1.TabIndex = 1;
            // 
            // taskPane1
            // 
            this.taskPane1.AllowExpandoDragging = true;
            this.taskPane1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane1.Location = new System.Drawing.Point(0, 0);
            this.taskPane1.Name = "taskPane1";
            this.taskPane1.Size = new System.Drawing.Size(195, 617);
            this.taskPane1.TabIndex = 0;
            this.taskPane1.Text = "taskPane1";
            this.taskPane1.DoubleClick += new System.EventHandler(this.taskPane1_DoubleClick);
            // 
            // ListFormExpando
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListFormExpando";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
