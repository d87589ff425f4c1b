namespace ZaltaRio.Forms.Muhasebe.Finans {
    partial class KurumHesapViewListForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ToplamBakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamAlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamBorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TahsilatTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KurumAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GrupAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CiroToplamiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.FaturasizToplamiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.FaturaToplamiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zCommandSifiranBuyuk = new CoreControls.Controls.Comm.ZCommand();
            this.kurumAdi = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zDateTimeBoxTarih = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxAnaKurum = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrupAdiClm,
            this.KurumAdiClm,
            this.CiroToplamiClm,
            this.FaturasizToplamiClm,
            this.FaturaToplamiClm,
            this.TahsilatTutariClm,
            this.ToplamBorcTutariClm,
            this.ToplamAlacakTutariClm,
            this.ToplamBakiyeTutariClm});
            this.zGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.zGrid.Location = new System.Drawing.Point(0, 53);
            this.zGrid.ShowSubTotals = true;
            this.zGrid.Size = new System.Drawing.Size(1016, 561);
            // 
            // ZCommandEkle
            // 
            this.ZCommandEkle.Visible = false;
            // 
            // zCommandKopyalaEkle
            // 
            this.zCommandKopyalaEkle.Visible = false;
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // zCommandTumunuGoster
            // 
            this.zCommandTumunuGoster.ShowSplash = true;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSifiranBuyuk);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            // 
            // ToplamBakiyeTutariClm
            // 
            this.ToplamBakiyeTutariClm.DataPropertyName = "ToplamBakiyeTutari";
            this.ToplamBakiyeTutariClm.HeaderText = "Toplam Bakiye Tutarı";
            this.ToplamBakiyeTutariClm.Name = "ToplamBakiyeTutariClm";
            this.ToplamBakiyeTutariClm.Scale = 2;
            // 
            // ToplamAlacakTutariClm
            // 
            this.ToplamAlacakTutariClm.DataPropertyName = "ToplamAlacakTutari";
            this.ToplamAlacakTutariClm.HeaderText = "Toplam Alacak Tutarı";
            this.ToplamAlacakTutariClm.Name = "ToplamAlacakTutariClm";
            this.ToplamAlacakTutariClm.Scale = 2;
            // 
            // ToplamBorcTutariClm
            // 
            this.ToplamBorcTutariClm.DataPropertyName = "ToplamBorcTutari";
            this.ToplamBorcTutariClm.Editable = false;
            this.ToplamBorcTutariClm.HeaderText = "Toplam Borç Tutarı";
            this.ToplamBorcTutariClm.Name = "ToplamBorcTutariClm";
            this.ToplamBorcTutariClm.Scale = 2;
            // 
            // TahsilatTutariClm
            // 
            this.TahsilatTutariClm.DataPropertyName = "TahsilatTutari";
            this.TahsilatTutariClm.HeaderText = "Tahsilat Tutarı";
            this.TahsilatTutariClm.Name = "TahsilatTutariClm";
            this.TahsilatTutariClm.Scale = 2;
            // 
            // KurumAdiClm
            // 
            this.KurumAdiClm.DataPropertyName = "KurumAdi";
            this.KurumAdiClm.HeaderText = "Kurum Adı";
            this.KurumAdiClm.Name = "KurumAdiClm";
            this.KurumAdiClm.Width = 300;
            // 
            // GrupAdiClm
            // 
            this.GrupAdiClm.DataPropertyName = "GrupAdi";
            this.GrupAdiClm.HeaderText = "Grup Adı";
            this.GrupAdiClm.Name = "GrupAdiClm";
            // 
            // CiroToplamiClm
            // 
            this.CiroToplamiClm.DataPropertyName = "CiroToplami";
            this.CiroToplamiClm.HeaderText = "Ciro Tutarı";
            this.CiroToplamiClm.Name = "CiroToplamiClm";
            this.CiroToplamiClm.Scale = 2;
            // 
            // FaturasizToplamiClm
            // 
            this.FaturasizToplamiClm.DataPropertyName = "FaturasizToplami";
            this.FaturasizToplamiClm.HeaderText = "Faturasız Tutar";
            this.FaturasizToplamiClm.Name = "FaturasizToplamiClm";
            this.FaturasizToplamiClm.Scale = 2;
            // 
            // FaturaToplamiClm
            // 
            this.FaturaToplamiClm.DataPropertyName = "FaturaToplami";
            this.FaturaToplamiClm.HeaderText = "Fatura Tutarı";
            this.FaturaToplamiClm.Name = "FaturaToplamiClm";
            this.FaturaToplamiClm.Scale = 2;
            // 
            // zCommandSifiranBuyuk
            // 
            this.zCommandSifiranBuyuk.Name = "zCommandSifiranBuyuk";
            this.zCommandSifiranBuyuk.ParentForm = this;
            this.zCommandSifiranBuyuk.Tag = null;
            this.zCommandSifiranBuyuk.Text = "Hareket Görmeyen Kurumları Gizle";
            // 
            // kurumAdi
            // 
            this.kurumAdi.Location = new System.Drawing.Point(67, 27);
            this.kurumAdi.Name = "kurumAdi";
            this.kurumAdi.Size = new System.Drawing.Size(367, 19);
            this.kurumAdi.TabIndex = 1;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(6, 34);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(55, 13);
            this.zLabel1.TabIndex = 2;
            this.zLabel1.Text = "Kurum Adı";
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandGoster.ShowSplash = true;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(948, 27);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(68, 22);
            this.zButton1.TabIndex = 3;
            // 
            // zDateTimeBoxTarih
            // 
            this.zDateTimeBoxTarih.Location = new System.Drawing.Point(488, 27);
            this.zDateTimeBoxTarih.Name = "zDateTimeBoxTarih";
            this.zDateTimeBoxTarih.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBoxTarih.TabIndex = 4;
            this.zDateTimeBoxTarih.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBoxTarih.Value = new System.DateTime(0L);
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(449, 32);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(31, 13);
            this.zLabel2.TabIndex = 5;
            this.zLabel2.Text = "Tarih";
            // 
            // zSelectedTextBoxAnaKurum
            // 
            this.zSelectedTextBoxAnaKurum.DisplayField = "Adi";
            this.zSelectedTextBoxAnaKurum.Location = new System.Drawing.Point(690, 27);
            this.zSelectedTextBoxAnaKurum.Name = "zSelectedTextBoxAnaKurum";
            this.zSelectedTextBoxAnaKurum.NullText = "<Boş>";
            this.zSelectedTextBoxAnaKurum.SearchProperty = "Adi";
            this.zSelectedTextBoxAnaKurum.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxAnaKurum.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBoxAnaKurum.TabIndex = 6;
            this.zSelectedTextBoxAnaKurum.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxAnaKurum_SelectBefore);
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(622, 32);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(59, 13);
            this.zLabel3.TabIndex = 7;
            this.zLabel3.Text = "Ana Kurum";
            // 
            // KurumHesapViewListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zSelectedTextBoxAnaKurum);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.kurumAdi);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zDateTimeBoxTarih);
            this.Controls.Add(this.zLabel1);
            this.IsLoadList = false;
            this.Name = "KurumHesapViewListForm";
            this.Text = "Cari Hesaplar (Anlaşmalı Kurumlar)";
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zDateTimeBoxTarih, 0);
            this.Controls.SetChildIndex(this.zButton1, 0);
            this.Controls.SetChildIndex(this.kurumAdi, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zSelectedTextBoxAnaKurum, 0);
            this.Controls.SetChildIndex(this.zGrid, 0);
            this.Controls.SetChildIndex(this.zLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CoreControls.Controls.Grid.ZTextBoxColumn KurumAdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn GrupAdiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CiroToplamiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn FaturasizToplamiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn FaturaToplamiClm;
        private CoreControls.Controls.Comm.ZCommand zCommandSifiranBuyuk;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TahsilatTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamBorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamAlacakTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamBakiyeTutariClm;
        private CoreControls.Controls.ZTextBox kurumAdi;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBoxTarih;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxAnaKurum;
    }
}
