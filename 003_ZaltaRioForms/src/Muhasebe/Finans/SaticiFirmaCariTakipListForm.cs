/*
 * Lists supplier firms with their totals in a grid: each firm's summed invoice-slip amounts and
 * its summed non-cancelled payment-slip cash amounts. The totals come from one SQL query run by
 * Yukle, and the result is kept in the shared field list. BeforeInitialize, Yenile and the balance
 * filter command all read or replace that field and then feed it to the grid or the base form.
 * Add, copy-add and delete commands are hidden in the designer code, and opening a row shows
 * SaticiFirmaCariTakipEditForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CoreControls.Controls;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using Core.Model;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;


namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public class SaticiFirmaCariTakipListForm : CoreControls.Forms.ListForm
    {
        /// <summary>
        /// Holds the last query result; Listele, Yenile and the filter command all work on this
        /// same instance.
        /// </summary>
        private EntityList<SaticiFirmaBorcAlacakView> list;
        public SaticiFirmaCariTakipListForm()
        {
            InitializeComponent();
        }

        public override void BeforeInitialize()
        {
            // Loads the data before base initialization runs, so list already holds the query
            // result during the base form's setup.
            Yukle();
            base.BeforeInitialize();
        }

        private void Yukle()
        {
            // Every firm appears because of the LEFT JOINs, grouped per firm and group name.
            // AlacakTutari sums GENEL_TUTAR over the firm's 'FA' stock slips, and is 0 when there
            // are none. BorcTutari sums NAKIT_TUTAR over payment slips whose IPTAL_FLG is not 'E',
            // where a null flag counts as 'H'. Because SUM over no rows is NULL, a firm with no
            // such slips gets a NULL BorcTutari. Rows are ordered by group name, then firm name.
            string cmdstr = @"select 
                            F.FIRMA_ID as ID,
					        GRP.ADI as GrupAdi,
                            F.FIRMA_ADI as Adi,
                            SUM(ISNULL(GENEL_TUTAR,0)) AS AlacakTutari ,
                            (select SUM(ISNULL(NAKIT_TUTAR,0)) 
                        from 
	                        HIZLI_TEDIYE_FISI FIS (NOLOCK) WHERE FIS.CARI_HESAP_ID = F.FIRMA_ID AND ISNULL(FIS.IPTAL_FLG,'H') != 'E') AS BorcTutari
                            from 
					        SATINALMA_FIRMA F LEFT JOIN 
					        STOK_FISI FIS ON FIS.FIRMA_ID = F.FIRMA_ID AND FIS.FIS_TIP = 'FA'
					        LEFT JOIN SATINALMA_FIRMA_GRUP GRP (NOLOCK) ON GRP.ID = F.GRUP_ID
                            GROUP BY F.FIRMA_ID,F.FIRMA_ADI,GRP.ADI
                            order by 2,3";

            // The query takes no parameters, so both optional arguments are passed as null.
            list = Core.Model.Service.RunCustomQuery<SaticiFirmaBorcAlacakView>(cmdstr, null, null);
        }

        public override void Yenile()
        {
            // Each refresh replaces list with a new query result before it is rebound to the grid.
            Yukle();
            zGrid.SetBingingList<SaticiFirmaBorcAlacakView>(list);
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The handler is attached only after base initialization, once the command object from
            // InitializeComponent exists.
            zCommandBakiyesiSifirdanBuyukOlanlar.Execute += new EventHandler(zCommandBakiyesiSifirdanBuyukOlanlar_Execute);
        }

        void zCommandBakiyesiSifirdanBuyukOlanlar_Execute(object sender, EventArgs e)
        {
            // Keeps rows whose BakiyeTutari is greater than zero; the decimal cast makes the
            // compared value a decimal rather than an int.
            list.Filtrele(new Filtre("BakiyeTutari", FiltreTipleri.Buyuk, (decimal)0));
            zGrid.SetBingingList<SaticiFirmaBorcAlacakView>(list);
        }

        public override IEntityList Listele()
        {
            // Returns the cached list without running the query again.
            return list;
        }

        public override EditForm EditForm 
        {
            get
            {
                return new SaticiFirmaCariTakipEditForm();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn GrupAdiClm;
        private ZTextBoxColumn AdiClm;
        private ZCurrencyBoxColumn BorcTutariClm;
        private ZCurrencyBoxColumn AlacakTutariClm;
        private ZCurrencyBoxColumn BakiyeTutariClm;
        private ZCommand zCommandBakiyesiSifirdanBuyukOlanlar;
       
        private void InitializeComponent()
        {
            this.GrupAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zCommandBakiyesiSifirdanBuyukOlanlar = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrupAdiClm,
            this.AdiClm,
            this.BorcTutariClm,
            this.AlacakTutariClm,
            this.BakiyeTutariClm});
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
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandBakiyesiSifirdanBuyukOlanlar);
            // 
            // GrupAdiClm
            // 
            this.GrupAdiClm.DataPropertyName = "GrupAdi";
            this.GrupAdiClm.HeaderText = "Grubu";
            this.GrupAdiClm.Name = "GrupAdiClm";
            this.GrupAdiClm.Width = 150;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Firma Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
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
            // zCommandBakiyesiSifirdanBuyukOlanlar
            // 
            this.zCommandBakiyesiSifirdanBuyukOlanlar.Name = "zCommandBakiyesiSifirdanBuyukOlanlar";
            this.zCommandBakiyesiSifirdanBuyukOlanlar.ParentForm = this;
            this.zCommandBakiyesiSifirdanBuyukOlanlar.Tag = null;
            this.zCommandBakiyesiSifirdanBuyukOlanlar.Text = "Bakiyesi 0 dan Büyük Olanlar";
            // 
            // SaticiFirmaCariTakipListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "SaticiFirmaCariTakipListForm";
            this.Text = "Satıcı Firmalar";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
