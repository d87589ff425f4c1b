/*
 * Shows contracted institutions' account totals for a chosen date, with an optional name filter
 * and an optional main-institution filter, and prints the shown rows as a report. The Göster
 * command runs a grouped query against a table function, narrows the result to one main
 * institution in memory when one is picked, and binds it to the grid. The hide command then
 * rebinds the grid to the entries of Liste that have a positive balance. Printing reads the grid's
 * current data source, so it reflects whichever of these two bindings came last.
 */
using System;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Forms.ReportViewer;
using Core.Model;
using Core.Model.Db;
using static Core.Model.Entity;
using Core.Model.Cache;
using ZaltaRio.Properties;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;
using Core.Model.Exceptions;

namespace ZaltaRio.Forms.Muhasebe.Finans {
    public partial class KurumHesapViewListForm : CoreControls.Forms.ListForm {
        public KurumHesapViewListForm()
            : base() {
            InitializeComponent();
        }

        public override CoreControls.Forms.EditForm EditForm {
            get {
                return new KurumHesapViewEditForm();
            }
        }

        /// <summary>
        /// Handlers are attached only after base initialization has run, and focus starts in the
        /// name box so the user can type a filter right away.
        /// </summary>
        public override void AfterInitialize() {
            base.AfterInitialize();
            zCommandSifiranBuyuk.Execute += new EventHandler(zCommandSifiranBuyuk_Execute);
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
            kurumAdi.Focus();
        }

        public override void Yazdir() {
            ZReportViewer reportForm = new ZReportViewer();
            // The folder parameter is joined directly to the file name, so it must already end
            // with a path separator.
            var reportPath = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "KurumHesapFoyu.rdlc";
            // The grid's current binding source is passed in, so the report prints exactly the
            // rows now shown. The source name must match the dataset name inside the report file.
            reportForm.SetReportParameters(
                reportName: reportPath,
                bindingSources: new System.Windows.Forms.BindingSource[] { this.zGrid.DataSource },
                sourceNames: new string[] { "NordeZa_Entity_Muhasebe_KurumHesapView" },
                parameters: new RaporParametresi[] {
                    new RaporParametresi("HastaneAdi",NordeZa.Entity.Bellek.Parametre.HastaneAdi),
                    new RaporParametresi("Kullanici",Core.Model.Utility.Service.AktifKullanici.UserName),
                    new RaporParametresi("Parametre","Raporlam Tarihi :"+Core.Model.Service.CurrentDateTime.ToString()),
                    new RaporParametresi("RaporAdi","ANLAŞMALI KURUMLAR HESAP EXTRESİ")
                });
            reportForm.ShowDialog();
        }

        void zCommandGoster_Execute(object sender, EventArgs e) {
            // The date defaults to the current time and is replaced by the box value only when the
            // box is not empty.
            DataParameterCollection dataParameterCollection = new DataParameterCollection("pTarih", Core.Model.Service.CurrentDateTime);
            if (!zDateTimeBoxTarih.IsNull()) {
                dataParameterCollection = new DataParameterCollection("pTarih", zDateTimeBoxTarih.Value);
            }
            dataParameterCollection.Add("pKurumAdi", kurumAdi.Text);            
            // IsNull turns missing amounts into 0 before summing, so an institution with no
            // movements still gets a row of zeros. Rows are grouped per main institution and
            // institution, and "order by 3" sorts by the third selected column, KurumAdi.
            String query =
                @"Select 
                                AnaKurumId, 
                                KurumId,
                                KurumAdi,
                                Sum(IsNull(CiroToplami,0.0)) as CiroToplami,
                                Sum(IsNull(FaturaToplami,0.0)) as FaturaToplami,
                                Sum(IsNull(TahsilatTutari,0.0)) as TahsilatTutari,
                                Sum(IsNull(DigerBorcTutari,0.0)) as DigerBorcTutari,
                                Sum(IsNull(DigerAlacakTutari,0.0)) as DigerAlacakTutari
                                From [dbo].[FncKurumHesapView] (@pKurumAdi,@pTarih)
                                Group By AnaKurumId,KurumId,KurumAdi
                                order by 3";
            var liste = Core.Model.Service.RunCustomQuery<KurumHesapView>( query, dataParameterCollection, null);
            // The main-institution filter runs on the returned list, not in SQL, so the query
            // still reads every institution that matches the name.
            if(!zSelectedTextBoxAnaKurum.IsNull())
            {
                var filtre = new Filtre("AnaKurumId",FiltreTipleri.Esit,zSelectedTextBoxAnaKurum.SelectedValue.IdValue);
                liste.Filtrele(filtre);
            }
            zGrid.SetBingingList<KurumHesapView>(liste);
        }

        void zCommandSifiranBuyuk_Execute(object sender, EventArgs e) {
            // The filter is strictly greater than 0m, so a balance of 0.00 or below is hidden and
            // a balance of 0.01 is kept.
            Filtre filtre = new Filtre(nameof(KurumHesapView.ToplamBakiyeTutari), FiltreTipleri.Buyuk, 0m);
            zGrid.SetBingingList<BaseEntity>(Liste.Ara(filtre));
        }
        public override void Yenile() {
            zCommandTumunuGoster.Exec();
        }

        private void zSelectedTextBoxAnaKurum_SelectBefore(object sender, BeforeSelectEvent e) {
            // The main-institution choices are loaded each time, just before the selection screen
            // opens.
            e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<AnlasmaliAnaKurum>(false, true);
        }
    }
}
