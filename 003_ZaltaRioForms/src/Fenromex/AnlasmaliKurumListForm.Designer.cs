namespace ZaltaRio.Forms.Fenromex
{
    partial class AnlasmaliKurumListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ToplamCiroTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamFaturasizTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamFaturaTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamTahsilatTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AnaKurumuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KurumTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IptFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdresClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TelClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaxClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaAdresiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaIliClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandDigerIslemler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBakiyeGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHareketler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandExtre = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAnaHesaplar = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnaKurumuClm,
            this.AdiClm,
            this.KurumTipiClm,
            this.AdresClm,
            this.IptFlgClm,
            this.TelClm,
            this.FaxClm,
            this.FaturaAdresiClm,
            this.FaturaIliClm,
            this.HesapPlaniClm,
            this.ToplamCiroTutariClm,
            this.ToplamFaturasizTutariClm,
            this.ToplamFaturaTutariClm,
            this.ToplamTahsilatTutariClm,
            this.BakiyeTutariClm});
            this.zGrid.RowPrePaint += this.zGrid_RowPrePaint;
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAnaHesaplar);
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandDigerIslemler);
            // 
            // ToplamCiroTutariClm
            // 
            this.ToplamCiroTutariClm.DataPropertyName = "ToplamCiroTutari";
            this.ToplamCiroTutariClm.HeaderText = "Ciro Tutarı";
            this.ToplamCiroTutariClm.Name = "ToplamCiroTutariClm";
            this.ToplamCiroTutariClm.Scale = 2;
            this.ToplamCiroTutariClm.Visible = false;
            // 
            // ToplamFaturasizTutariClm
            // 
            this.ToplamFaturasizTutariClm.DataPropertyName = "ToplamFaturasizTutari";
            this.ToplamFaturasizTutariClm.HeaderText = "Faturası Kesilmemiş Tutar";
            this.ToplamFaturasizTutariClm.Name = "ToplamFaturasizTutariClm";
            this.ToplamFaturasizTutariClm.Scale = 2;
            this.ToplamFaturasizTutariClm.Visible = false;
            // 
            // ToplamFaturaTutariClm
            // 
            this.ToplamFaturaTutariClm.DataPropertyName = "ToplamFaturaTutari";
            this.ToplamFaturaTutariClm.HeaderText = "Toplam Fatura Tutarı";
            this.ToplamFaturaTutariClm.Name = "ToplamFaturaTutariClm";
            this.ToplamFaturaTutariClm.Scale = 2;
            this.ToplamFaturaTutariClm.Visible = false;
            // 
            // ToplamTahsilatTutariClm
            // 
            this.ToplamTahsilatTutariClm.DataPropertyName = "ToplamTahsilatTutari";
            this.ToplamTahsilatTutariClm.HeaderText = "Toplam Tahsilat Tutarı";
            this.ToplamTahsilatTutariClm.Name = "ToplamTahsilatTutariClm";
            this.ToplamTahsilatTutariClm.Scale = 2;
            this.ToplamTahsilatTutariClm.Visible = false;
            // 
            // BakiyeTutariClm
            // 
            this.BakiyeTutariClm.DataPropertyName = "BakiyeTutari";
            this.BakiyeTutariClm.HeaderText = "Bakiye Tutari";
            this.BakiyeTutariClm.Name = "BakiyeTutariClm";
            this.BakiyeTutariClm.Scale = 2;
            this.BakiyeTutariClm.Visible = false;
            // 
            // AnaKurumuClm
            // 
            this.AnaKurumuClm.DataPropertyName = "AnaKurumu.Adi";
            this.AnaKurumuClm.HeaderText = "Ana Kurumu Adı";
            this.AnaKurumuClm.Name = "AnaKurumuClm";
            this.AnaKurumuClm.Width = 140;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Kurum Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // KurumTipiClm
            // 
            this.KurumTipiClm.DataPropertyName = "KurumTipi.Adi";
            this.KurumTipiClm.HeaderText = "Kurum Tipi";
            this.KurumTipiClm.Name = "KurumTipiClm";
            this.KurumTipiClm.Visible = false;
            this.KurumTipiClm.Width = 50;
            // 
            // IptFlgClm
            // 
            this.IptFlgClm.DataPropertyName = "IptFlg";
            this.IptFlgClm.HeaderText = "Iptal";
            this.IptFlgClm.Name = "IptFlgClm";
            this.IptFlgClm.Width = 35;
            // 
            // AdresClm
            // 
            this.AdresClm.DataPropertyName = "Adres";
            this.AdresClm.HeaderText = "Kurum Adresi";
            this.AdresClm.Name = "AdresClm";
            // 
            // TelClm
            // 
            this.TelClm.DataPropertyName = "Tel";
            this.TelClm.HeaderText = "Telefonu";
            this.TelClm.Name = "TelClm";
            this.TelClm.Visible = false;
            // 
            // FaxClm
            // 
            this.FaxClm.DataPropertyName = "Fax";
            this.FaxClm.HeaderText = "Fax";
            this.FaxClm.Name = "FaxClm";
            this.FaxClm.Visible = false;
            // 
            // FaturaAdresiClm
            // 
            this.FaturaAdresiClm.DataPropertyName = "FaturaAdresi";
            this.FaturaAdresiClm.HeaderText = "Fatura Adresi";
            this.FaturaAdresiClm.Name = "FaturaAdresiClm";
            this.FaturaAdresiClm.Visible = false;
            // 
            // FaturaIliClm
            // 
            this.FaturaIliClm.DataPropertyName = "FaturaIli";
            this.FaturaIliClm.HeaderText = "Fatura İli";
            this.FaturaIliClm.Name = "FaturaIliClm";
            this.FaturaIliClm.Visible = false;
            // 
            // HesapPlaniClm
            // 
            this.HesapPlaniClm.DataPropertyName = "HesapPlani.KisaAciklama";
            this.HesapPlaniClm.HeaderText = "Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.Visible = false;
            // 
            // zCommandDigerIslemler
            // 
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandBakiyeGoster);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandHareketler);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandExtre);
            this.zCommandDigerIslemler.Name = "zCommandDigerIslemler";
            this.zCommandDigerIslemler.ParentForm = this;
            this.zCommandDigerIslemler.Tag = null;
            this.zCommandDigerIslemler.Text = "Diğer İşlemler";
            // 
            // zCommandBakiyeGoster
            // 
            this.zCommandBakiyeGoster.Name = "zCommandBakiyeGoster";
            this.zCommandBakiyeGoster.ParentForm = this;
            this.zCommandBakiyeGoster.ShortcutKey = System.Windows.Forms.Keys.F6;
            this.zCommandBakiyeGoster.ShowSplash = true;
            this.zCommandBakiyeGoster.Tag = null;
            this.zCommandBakiyeGoster.Text = "Bakiye Göster";
            // 
            // zCommandHareketler
            // 
            this.zCommandHareketler.Name = "zCommandHareketler";
            this.zCommandHareketler.ParentForm = this;
            this.zCommandHareketler.ShortcutKey = System.Windows.Forms.Keys.F8;
            this.zCommandHareketler.Tag = null;
            this.zCommandHareketler.Text = "Hareketler";
            // 
            // zCommandExtre
            // 
            this.zCommandExtre.Name = "zCommandExtre";
            this.zCommandExtre.ParentForm = this;
            this.zCommandExtre.ShortcutKey = System.Windows.Forms.Keys.F11;
            this.zCommandExtre.Tag = null;
            this.zCommandExtre.Text = "Hesap Extresi";
            // 
            // zCommandAnaHesaplar
            // 
            this.zCommandAnaHesaplar.Name = "zCommandAnaHesaplar";
            this.zCommandAnaHesaplar.ParentForm = this;
            this.zCommandAnaHesaplar.Tag = null;
            this.zCommandAnaHesaplar.Text = "Ana Hesaplar";
            // 
            // AnlasmaliKurumListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "AnlasmaliKurumListForm";
            this.Text = "Anlasmalı Kurumlar";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn AnaKurumuClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KurumTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IptFlgClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdresClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TelClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaxClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaAdresiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaIliClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn HesapPlaniClm;
        private CoreControls.Controls.Comm.ZCommand zCommandDigerIslemler;
        private CoreControls.Controls.Comm.ZCommand zCommandBakiyeGoster;
        private CoreControls.Controls.Comm.ZCommand zCommandHareketler;
        private CoreControls.Controls.Comm.ZCommand zCommandExtre;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BakiyeTutariClm;
        private CoreControls.Controls.Comm.ZCommand zCommandAnaHesaplar;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamCiroTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamFaturasizTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamFaturaTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamTahsilatTutariClm;
    }
}
