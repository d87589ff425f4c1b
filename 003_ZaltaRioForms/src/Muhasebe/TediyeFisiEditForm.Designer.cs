namespace ZaltaRio.Forms.Muhasebe
{
    partial class TediyeFisiEditForm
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
            this.TediyeTipiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // TediyeTipiClm
            // 
            this.TediyeTipiClm.DataPropertyName = "TediyeTipi";
            this.TediyeTipiClm.DisplayField = "Adi";
            this.TediyeTipiClm.Editable = false;
            this.TediyeTipiClm.HeaderText = "Tipi";
            this.TediyeTipiClm.Name = "TediyeTipiClm";
            this.TediyeTipiClm.SearchProperty = "Adi";
            this.TediyeTipiClm.SelectedListForm = "";
            this.TediyeTipiClm.Width = 150;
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
            this.AdiClm.DataPropertyName = "Aciklama";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Açıklama";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 400;
            // 
            // HesapPlaniClm
            // 
            this.HesapPlaniClm.DataPropertyName = "HesapPlani";
            this.HesapPlaniClm.DisplayField = "KisaAciklama";
            this.HesapPlaniClm.HeaderText = "Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.SearchProperty = "Adi,Kodu";
            this.HesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HesapPlaniClm.Width = 300;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.AramaYapilsin = true;
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.AdiClm,
            this.TediyeTipiClm,
            this.HesapPlaniClm});
            this.zEditGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGrid1.Location = new System.Drawing.Point(0, 0);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(1016, 617);
            this.zEditGrid1.TabIndex = 0;
            this.zEditGrid1.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGrid1_SelectBefore);
            // 
            // TediyeFisiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zEditGrid1);
            this.Name = "TediyeFisiEditForm";
            this.Text = "Tediye Fişleri";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn HesapPlaniClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn TediyeTipiClm;
    }
}
