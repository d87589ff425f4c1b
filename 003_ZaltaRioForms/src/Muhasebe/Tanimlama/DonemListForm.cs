/*
 * Lists accounting periods in a single read-only Yil column, and hands the base list form a fresh
 * DonemEditForm plus the entity type name it works on.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class DonemListForm : ListForm
    {
        public DonemListForm()
        {
            InitializeComponent();
        }
        
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Each read builds a new DonemEditForm, so callers never share one edit form instance.
        /// </summary>
        public override EditForm EditForm
        {
            get
            { 
                return new DonemEditForm();
                
            }
        }

        /// <summary>
        /// This is a plain string, so renaming the entity class does not update it.
        /// </summary>
        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.MuhasebeDonem";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.YilClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YilClm});
            this.zGrid.Size = new System.Drawing.Size(345, 617);
            // 
            // YilClm
            // 
            this.YilClm.DataPropertyName = "Yil";
            this.YilClm.Editable = false;
            this.YilClm.HeaderText = "Dönem";
            this.YilClm.Name = "YilClm";
            // 
            // DonemListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 617);
            this.Name = "DonemListForm";
            this.Text = "Muhasebe Dönemleri";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.Grid.ZTextBoxColumn YilClm;
    }
}
