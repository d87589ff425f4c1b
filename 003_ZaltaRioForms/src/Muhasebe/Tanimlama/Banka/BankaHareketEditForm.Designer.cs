namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Banka
{
    partial class BankaHareketEditForm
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
            this.zEditGridCariHareket = new CoreControls.Controls.Grid.ZEditGrid();
            this.TarihClm = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zEditGridCariHareket
            // 
            this.zEditGridCariHareket.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGridCariHareket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridCariHareket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TarihClm,
            this.AciklamaClm,
            this.BorcTutariClm,
            this.AlacakTutariClm});
            this.zEditGridCariHareket.DegistirInceleVisible = false;
            this.zEditGridCariHareket.EkleVisible = false;
            this.zEditGridCariHareket.Location = new System.Drawing.Point(1, 34);
            this.zEditGridCariHareket.Name = "zEditGridCariHareket";
            this.zEditGridCariHareket.ShowToolBar = true;
            this.zEditGridCariHareket.Size = new System.Drawing.Size(665, 375);
            this.zEditGridCariHareket.TabIndex = 1;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.TarihFormati = CoreControls.Controls.DateTimeFormat.TarihSaat;
            this.TarihClm.Width = 120;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 300;
            // 
            // BorcTutariClm
            // 
            this.BorcTutariClm.DataPropertyName = "BorcTutari";
            this.BorcTutariClm.HeaderText = "Borç Tutarı";
            this.BorcTutariClm.Name = "BorcTutariClm";
            this.BorcTutariClm.Scale = 2;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            // 
            // BankaHareketEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 411);
            this.Controls.Add(this.zEditGridCariHareket);
            this.Name = "BankaHareketEditForm";
            this.Text = "Hareketler";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.Grid.ZEditGrid zEditGridCariHareket;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AlacakTutariClm;
        private CoreControls.Controls.Grid.ZDateTimeColumn TarihClm;
    }
}
