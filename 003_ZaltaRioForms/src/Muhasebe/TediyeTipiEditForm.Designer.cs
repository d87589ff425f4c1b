namespace ZaltaRio.Forms.Muhasebe
{
    partial class TediyeTipiEditForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TutarTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CariHesapTuruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // TutarTipiClm
            // 
            this.TutarTipiClm.DataPropertyName = "TutarTipi";
            this.TutarTipiClm.HeaderText = "Tutar Tipi (B/A)";
            this.TutarTipiClm.Name = "TutarTipiClm";
            // 
            // CariHesapTuruClm
            // 
            this.CariHesapTuruClm.DataPropertyName = "CariHesapTuru";
            this.CariHesapTuruClm.HeaderText = "Cari Hesap Türü";
            this.CariHesapTuruClm.Name = "CariHesapTuruClm";
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.Editable = false;
            this.IDClm.HeaderText = "ID";
            this.IDClm.Name = "IDClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.AramaYapilsin = true;
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.AdiClm,
            this.TutarTipiClm,
            this.CariHesapTuruClm});
            this.zEditGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGrid1.Location = new System.Drawing.Point(0, 0);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.ShowToolBar = true;
            this.zEditGrid1.Size = new System.Drawing.Size(1016, 617);
            this.zEditGrid1.TabIndex = 0;
            // 
            // TediyeTipiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zEditGrid1);
            this.Name = "TediyeTipiEditForm";
            this.Text = "Tediye Tipleri";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TutarTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CariHesapTuruClm;
    }
}
