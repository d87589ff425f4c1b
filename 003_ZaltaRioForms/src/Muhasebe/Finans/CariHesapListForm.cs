/*
 * Lists current accounts with their debit, credit, deduction, accrual and uninvoiced totals,
 * loaded by a grouped SQL query over CARI_HESAP_VIEW. Listele supplies the rows, EditForm supplies
 * the form for opening a record, and AfterInitialize attaches the handler of the extra command.
 * That command filters the rows already in the grid through Liste.Ara instead of querying again.
 * The designer code hides the add, copy-add and delete commands.
 */
using Core.Model;
using CoreControls.Controls.Grid;
using CoreControls.Controls.Comm;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public class CariHesapListForm : CoreControls.Forms.ListForm
    {
        private System.ComponentModel.IContainer components = null;
        private ZTextBoxColumn KoduClm;
        private ZTextBoxColumn AdiClm;
        private ZTextBoxColumn GrupAdiClm;
        private ZTextBoxColumn HesapPlaniAciklamaClm;
        private ZCurrencyBoxColumn BorcTutariClm;
        private ZCurrencyBoxColumn AlacakTutariClm;
        private ZCurrencyBoxColumn BakiyeTutariClm;
        private ZCommand zCommandSifiranBuyuk;
        private ZTextBoxColumn IlAdiClm;
        private ZTextBoxColumn KurumsalKoduClm;
        private ZTextBoxColumn HesapPlaniKoduClm;
        private ZCurrencyBoxColumn KesintiTutariClm;
        private ZCurrencyBoxColumn TahakkukBorcTutari;
        private ZCurrencyBoxColumn FaturasizBorcTutariClm;

        public CariHesapListForm()
        {
            InitializeComponent();
        }

        public override IEntityList Listele()
        {
            // Each null amount counts as 0 before summing, so an account with none of one kind
            // shows 0. Only rows with ANA_HESAP = 1 are read. ORDER BY 3,2 sorts by select-list
            // position, so rows sort by GrupAdi and then by Adi.
            string sqlCmd = @"SELECT ID,Adi,GrupAdi,IlAdi,HesapPlaniAciklama,HesapPlaniKodu,KurumsalKodu,Kodu,
                            sum(isnull(BorcTutari,0)) as BorcTutari,
                            sum(isnull(AlacakTutari,0)) as AlacakTutari,
                            sum(isnull(KesintiTutari,0)) as KesintiTutari,
                            SUM(isnull(TahakkukBorcTutari,0)) TahakkukBorcTutari,
                            SUM(isnull(FaturasizBorcTutari,0)) FaturasizBorcTutari
                            FROM CARI_HESAP_VIEW  WHERE ANA_HESAP = 1
                            GROUP BY ID,Adi,GrupAdi,IlAdi,HesapPlaniAciklama,HesapPlaniKodu,KurumsalKodu,Kodu
                            ORDER BY 3,2";
            // The row type here matches the name that EntityFullName returns. No parameters are
            // passed because the SQL has no placeholders.
            var list = Core.Model.Service.RunCustomQuery<NordeZa.Entity.Muhasebe.CariHesapView>(sqlCmd, null, null);
            return list;
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.CariHesapView"; }
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new CariHesapKurumEditForm(); }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandSifiranBuyuk.Execute += new System.EventHandler(zCommandSifiranBuyuk_Execute);
        }

        private void zCommandSifiranBuyuk_Execute(object sender, System.EventArgs e)
        {
            // Filters the loaded rows in place: a row with BakiyeTutari 0 is hidden, and one with
            // -5 stays.
            Filtre filtre = new Filtre("BakiyeTutari", FiltreTipleri.EsitDegil, 0m);
            Liste.Ara(filtre);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The order of AddRange sets the grid's column order. Kodu, KurumsalKodu, IlAdi,
        /// HesapPlaniKodu and HesapPlaniAciklama are bound but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.FaturasizBorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TahakkukBorcTutari = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KesintiTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HesapPlaniKoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KurumsalKoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IlAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GrupAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapPlaniAciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zCommandSifiranBuyuk = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KurumsalKoduClm,
            this.KoduClm,
            this.AdiClm,
            this.GrupAdiClm,
            this.HesapPlaniAciklamaClm,
            this.HesapPlaniKoduClm,
            this.IlAdiClm,
            this.BorcTutariClm,
            this.AlacakTutariClm,
            this.BakiyeTutariClm,
            this.KesintiTutariClm,
            this.TahakkukBorcTutari,
            this.FaturasizBorcTutariClm});
            this.zGrid.ShowSubTotals = true;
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
            // 
            // FaturasizBorcTutariClm
            // 
            this.FaturasizBorcTutariClm.DataPropertyName = "FaturasizBorcTutari";
            this.FaturasizBorcTutariClm.HeaderText = "Fatura EdilmeMEmi";
            this.FaturasizBorcTutariClm.Name = "FaturasizBorcTutariClm";
            this.FaturasizBorcTutariClm.Scale = 2;
            // 
            // TahakkukBorcTutari
            // 
            this.TahakkukBorcTutari.DataPropertyName = "TahakkukBorcTutari";
            this.TahakkukBorcTutari.Editable = false;
            this.TahakkukBorcTutari.HeaderText = "Tahakkuk Eden Bor. Tutari";
            this.TahakkukBorcTutari.Name = "TahakkukBorcTutari";
            this.TahakkukBorcTutari.Scale = 2;
            // 
            // KesintiTutariClm
            // 
            this.KesintiTutariClm.DataPropertyName = "KesintiTutari";
            this.KesintiTutariClm.HeaderText = "Kesinti Tutarı";
            this.KesintiTutariClm.Name = "KesintiTutariClm";
            this.KesintiTutariClm.Scale = 2;
            // 
            // HesapPlaniKoduClm
            // 
            this.HesapPlaniKoduClm.DataPropertyName = "HesapPlaniKodu";
            this.HesapPlaniKoduClm.HeaderText = "Hesap Kodu";
            this.HesapPlaniKoduClm.Name = "HesapPlaniKoduClm";
            this.HesapPlaniKoduClm.Visible = false;
            // 
            // KurumsalKoduClm
            // 
            this.KurumsalKoduClm.DataPropertyName = "KurumsalKodu";
            this.KurumsalKoduClm.HeaderText = "Kurumsal Kodu";
            this.KurumsalKoduClm.Name = "KurumsalKoduClm";
            this.KurumsalKoduClm.Visible = false;
            // 
            // IlAdiClm
            // 
            this.IlAdiClm.DataPropertyName = "IlAdi";
            this.IlAdiClm.HeaderText = "İli";
            this.IlAdiClm.Name = "IlAdiClm";
            this.IlAdiClm.Visible = false;
            this.IlAdiClm.Width = 150;
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            this.KoduClm.Visible = false;
            this.KoduClm.Width = 70;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Kurum Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // GrupAdiClm
            // 
            this.GrupAdiClm.DataPropertyName = "GrupAdi";
            this.GrupAdiClm.HeaderText = "Grup Adı";
            this.GrupAdiClm.Name = "GrupAdiClm";
            this.GrupAdiClm.Width = 150;
            // 
            // HesapPlaniAciklamaClm
            // 
            this.HesapPlaniAciklamaClm.DataPropertyName = "HesapPlaniAciklama";
            this.HesapPlaniAciklamaClm.HeaderText = "Hesap Adı";
            this.HesapPlaniAciklamaClm.Name = "HesapPlaniAciklamaClm";
            this.HesapPlaniAciklamaClm.Visible = false;
            this.HesapPlaniAciklamaClm.Width = 150;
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
            // BakiyeTutariClm
            // 
            this.BakiyeTutariClm.DataPropertyName = "BakiyeTutari";
            this.BakiyeTutariClm.HeaderText = "Bakiye Tutarı";
            this.BakiyeTutariClm.Name = "BakiyeTutariClm";
            this.BakiyeTutariClm.Scale = 2;
            // 
            // zCommandSifiranBuyuk
            // 
            this.zCommandSifiranBuyuk.Name = "zCommandSifiranBuyuk";
            this.zCommandSifiranBuyuk.ParentForm = this;
            this.zCommandSifiranBuyuk.Tag = null;
            this.zCommandSifiranBuyuk.Text = "Hareket Görmeyen Kurumları Gizle";
            // 
            // CariHesapListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "CariHesapListForm";
            this.Text = "Cari Hesaplar (Alıcı Firmalar)";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
