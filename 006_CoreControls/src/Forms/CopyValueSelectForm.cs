/*
 * A grid-based selection form whose single column shows each item's DisplayValue property. Unlike
 * its base, it lets the user delete rows from the grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CoreControls.Controls.Grid;

namespace CoreControls.Forms
{
    public class CopyValueSelectForm : SelectFormForGrid
    {
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn DisplayValueClm;

        public CopyValueSelectForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // This runs after the base setup, which marks zSelectGrid read-only, so row deletion
            // is switched on last, on the inner grid control.
            zSelectGrid.DataGridViewControl.AllowUserToDeleteRows = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyValueSelectForm));
            DisplayValueClm = new ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)zEntitySource).BeginInit();
            this.SuspendLayout();
            // 
            // zSelectGrid
            // 
            zSelectGrid.Columns.AddRange(new DataGridViewColumn[] { DisplayValueClm });
            zSelectGrid.Size = new System.Drawing.Size(402, 617);
            // 
            // DisplayValueClm
            // 
            DisplayValueClm.DataPropertyName = "DisplayValue";
            DisplayValueClm.HeaderText = "Veri";
            DisplayValueClm.Name = "DisplayValueClm";
            DisplayValueClm.Width = 380;
            // 
            // CopyValueSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(402, 617);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "CopyValueSelectForm";
            Text = "Kopyalanmış Değerler";
            ((System.ComponentModel.ISupportInitialize)zEntitySource).EndInit();
            this.ResumeLayout(false);
        }
    }
}
