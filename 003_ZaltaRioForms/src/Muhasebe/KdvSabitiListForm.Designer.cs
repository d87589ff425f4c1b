using CoreControls.Controls.Grid;

namespace ZaltaRio.Forms.Muhasebe
{
    partial class KdvSabitiListForm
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
            this.GirisTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KdvOraniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AciklamaClm,
            this.KdvOraniClm,
            this.HesapPlaniClm,
            this.GirisTipiClm});
            // 
            // GirisTipiClm
            //             
            this.GirisTipiClm.DataPropertyName = "GirisTipi";
            this.GirisTipiClm.HeaderText = "Tipi";
            this.GirisTipiClm.Name = "GirisTipiClm";
            this.GirisTipiClm.Width = 200;
            // 
            // AciklamaClm
            //             
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 250;
            // 
            // KdvOraniClm
            //             
            this.KdvOraniClm.DataPropertyName = "KdvOrani";
            this.KdvOraniClm.HeaderText = "Kdv Oranı";
            this.KdvOraniClm.Name = "KdvOraniClm";
            // 
            // HesapPlaniClm
            //           
            this.HesapPlaniClm.DataPropertyName = "HesapPlani.KisaAciklama";
            this.HesapPlaniClm.HeaderText = "Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.Width = 300;
            // 
            // KdvSabitiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "KdvSabitiListForm";
            this.Text = "Kdv Sabitleri";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZTextBoxColumn GirisTipiClm;
        private ZTextBoxColumn AciklamaClm;
        private ZTextBoxColumn KdvOraniClm;
        private ZTextBoxColumn HesapPlaniClm;
    }
}
