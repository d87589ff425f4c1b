namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Banka
{
    partial class BankaArasiTransferEditForm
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
            this.HedefBankaClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HedefTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.MasrafTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // HedefBankaClm
            // 
            this.HedefBankaClm.DataPropertyName = "HedefBanka";
            this.HedefBankaClm.DisplayField = "KisaAciklama";
            this.HedefBankaClm.HeaderText = "Transfer Yapılacak Banka";
            this.HedefBankaClm.Name = "HedefBankaClm";
            this.HedefBankaClm.SearchProperty = "Adi";
            this.HedefBankaClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.BankaListForm";
            this.HedefBankaClm.Width = 250;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 200;
            // 
            // TutarClm
            // 
            this.TutarClm.DataPropertyName = "KaynakTutar";
            this.TutarClm.HeaderText = "Tutar";
            this.TutarClm.Name = "TutarClm";
            this.TutarClm.Scale = 2;
            // 
            // HedefTutarClm
            // 
            this.HedefTutarClm.DataPropertyName = "HedefTutar";
            this.HedefTutarClm.HeaderText = "Hedef Tutar";
            this.HedefTutarClm.Name = "HedefTutarClm";
            this.HedefTutarClm.Scale = 2;
            // 
            // MasrafTutariClm
            // 
            this.MasrafTutariClm.DataPropertyName = "MasrafTutari";
            this.MasrafTutariClm.HeaderText = "Masraf";
            this.MasrafTutariClm.Name = "MasrafTutariClm";
            this.MasrafTutariClm.Scale = 2;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.TarihFormati = CoreControls.Controls.DateTimeFormat.TarihSaat;
            this.TarihClm.Width = 120;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HedefBankaClm,
            this.TarihClm,
            this.AciklamaClm,
            this.TutarClm,
            this.HedefTutarClm,
            this.MasrafTutariClm});
            this.zEditGrid1.DegistirInceleVisible = false;
            this.zEditGrid1.EkleVisible = false;
            this.zEditGrid1.Location = new System.Drawing.Point(1, 28);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.ShowToolBar = true;
            this.zEditGrid1.Size = new System.Drawing.Size(925, 394);
            this.zEditGrid1.TabIndex = 0;
            // 
            // BankaArasiTransferEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 424);
            this.ControlBox = false;
            this.Controls.Add(this.zEditGrid1);
            this.Name = "BankaArasiTransferEditForm";
            this.Text = "Hesaplar Arasi Transferler";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZSelectTextColumn HedefBankaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TutarClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn HedefTutarClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn MasrafTutariClm;
        private CoreControls.Controls.Grid.ZDateTimeColumn TarihClm;
    }
}
