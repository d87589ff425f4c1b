/*
 * Lists companies by name and active period year, and supplies the base list form with a new
 * FirmaEditForm and the MuhasebeFirma type name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class FirmaListForm : ListForm
    {
        public FirmaListForm()
        {
            InitializeComponent();
        }

        private IContainer components = null;
        
        /// <summary>
        /// Returns a new FirmaEditForm on every read.
        /// </summary>
        public override EditForm EditForm
        {
            get 
            {
                return new FirmaEditForm();
            }
        }

        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.MuhasebeFirma";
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
            this.AktifDonemClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.AktifDonemClm});
            this.zGrid.Size = new System.Drawing.Size(560, 365);
            // 
            // AktifDonemClm
            // 
            this.AktifDonemClm.DataPropertyName = "AktifDonem.Yil";
            this.AktifDonemClm.HeaderText = "Aktif Dönem";
            this.AktifDonemClm.Name = "AktifDonemClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Firma Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 400;
            // 
            // FirmaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 365);
            this.Name = "FirmaListForm";
            this.Text = "Firmalar";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        /// <summary>
        /// Created first but added second, so the grid shows it after AdiClm. Its data path runs
        /// through AktifDonem to Yil.
        /// </summary>
        private CoreControls.Controls.Grid.ZTextBoxColumn AktifDonemClm;

    }
}
