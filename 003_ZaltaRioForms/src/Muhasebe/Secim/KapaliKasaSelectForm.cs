/*
 * Builds a selection grid form with three read-only text columns bound, by DataPropertyName, to
 * ID, AcilisTarihi and KapanisTarihi, adding nothing beyond layout and disposal.
 */
using System.Windows.Forms;
using CoreControls;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using NordeZa;

namespace ZaltaRio.Forms.Muhasebe.Secim {
    public class KapaliKasaSelectForm : SelectFormForGrid {
        public KapaliKasaSelectForm() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The columns are created before being added to zSelectGrid, and zEntitySource is wrapped
        /// in BeginInit and EndInit so its settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.KasaNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AcilisClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KapamaTarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zSelectGrid
            // 
            this.zSelectGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KasaNoClm,
            this.AcilisClm,
            this.KapamaTarihClm});
            // 
            // KasaNoClm
            // 
            this.KasaNoClm.DataPropertyName = "ID";
            this.KasaNoClm.Editable = false;
            this.KasaNoClm.HeaderText = "Kasa No";
            this.KasaNoClm.Name = "KasaNoClm";
            this.KasaNoClm.Width = 80;
            // 
            // AcilisClm
            // 
            this.AcilisClm.DataPropertyName = "AcilisTarihi";
            this.AcilisClm.Editable = false;
            this.AcilisClm.HeaderText = "Kasa Açılış Tarihi";
            this.AcilisClm.Name = "AcilisClm";
            this.AcilisClm.Width = 150;
            // 
            // KapamaTarihClm
            // 
            this.KapamaTarihClm.DataPropertyName = "KapanisTarihi";
            this.KapamaTarihClm.Editable = false;
            this.KapamaTarihClm.HeaderText = "Kasa Kapama Tarihi";
            this.KapamaTarihClm.Name = "KapamaTarihClm";
            this.KapamaTarihClm.Width = 150;
            // 
            // KapaliKasaSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 617);
            this.Name = "KapaliKasaSelectForm";
            this.Text = "Kapalı Kasalar";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn KasaNoClm;
        private ZTextBoxColumn AcilisClm;
        private ZTextBoxColumn KapamaTarihClm;

    }
}
