/*
 * Shows one account of type KurumHesapView, with read-only header fields bound to
 * zEntitySourceGenel and a tab control of grids. AfterInitialize attaches the command handlers.
 * Selecting a tab runs zCommandExecute, which fills that tab's grid from the matching
 * CurrentEntity collection. The Göster button builds a movement list for the chosen date range and
 * picks an .rdlc file from the checkbox. SetReportParameters then binds that list and the header
 * parameters to the report viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;
using ZaltaRio.Forms.Muhasebe.Tanimlama.CariHesaplar.Alicilar;
using ZaltaRio.Forms.Muhasebe.Tanimlama.CariHesaplar;
using CoreControls.Forms.ReportViewer;
using static NordeZa.Entity.Bellek;
using Microsoft.Reporting.WinForms;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public partial class KurumHesapViewEditForm : EditForm
    {
        public KurumHesapViewEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base entity is set but is not a
        /// KurumHesapView; a null base entity comes back as null.
        /// </summary>
        public KurumHesapView CurrentEntity
        {
            get
            {
                return (KurumHesapView)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        /// <summary>
        /// These are the only Execute handlers attached in the shown code. Calling this method
        /// twice would attach each handler twice.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandExecute.Execute += new EventHandler(zCommandExecute_Execute);
            zCommandCariHesapExtreGoster.Execute += new EventHandler(zCommandCariHesapExtreGoster_Execute);
            zCommandDigerHareketler.Execute += new EventHandler(zCommandDigerHareketler_Execute);
        }

        void zCommandDigerHareketler_Execute(object sender, EventArgs e)
        {
            AnlasmaliKurumHareketEditForm form = new AnlasmaliKurumHareketEditForm();
            // The new form gets a fresh entity source wrapping the current account's CariHesap and
            // opens in State.New. ParentForm as ListForm passes null when the parent is not a
            // ListForm.
            FenromexTools.Araclar.ShowFormDialog(form, ParentForm as ListForm, new CoreControls.Controls.ZEntitySource(CurrentEntity.CariHesap), State.New);
        }

        private void zCommandCariHesapExtreGoster_Execute(object sender, EventArgs e)
        {
            Core.Model.IEntityList hareketFoyu = null;
            // With an empty date box, both bounds go to HareketFoyu as DateTime.MinValue.
            if (!zDateTimeGroupBoxHareketTarihi.IsNull)
            {
                hareketFoyu = CurrentEntity.CariHesap.HareketFoyu(zDateTimeGroupBoxHareketTarihi.Tarih1, zDateTimeGroupBoxHareketTarihi.Tarih2);
            }
            else
            {
                hareketFoyu = CurrentEntity.CariHesap.HareketFoyu(DateTime.MinValue, DateTime.MinValue);
            }

            CoreControls.Controls.ZEntitySource zEntitySourceBankaHareketFoyu = new CoreControls.Controls.ZEntitySource();
            zEntitySourceBankaHareketFoyu.DataSource = hareketFoyu;

            string reportName = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "BankaHareketFoyu.rdlc";
            // The designer sets zCheckBox1.Checked to true, so HareketFoyu.rdlc is the default;
            // unchecking it selects BankaHareketFoyu.rdlc.
            if (zCheckBox1.Checked)
                reportName = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "HareketFoyu.rdlc";

            BindingSource[] rws = { zEntitySourceBankaHareketFoyu };
            // This name must match the dataset name inside whichever .rdlc file is chosen; the
            // same name is used for both files.
            string[] sourceNames = { "NordeZa_Entity_Muhasebe_BankaCariHesapViewItem" };
            RaporParametresi[] parameters = new RaporParametresi[] 
            { 
                new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi), 
                new RaporParametresi("Kullanici", Core.Model.Utility.Service.AktifKullanici.UserName),
                new RaporParametresi("Parametre", CurrentEntity.KurumAdi + "  " + zDateTimeGroupBoxHareketTarihi.Tarih1.ToString("f") + "-" + zDateTimeGroupBoxHareketTarihi.Tarih2.ToString("f")),
                new RaporParametresi("RaporAdi", "ANLAŞMALI KURUM HESAP EXTRESİ")
            };
            SetReportParameters(reportName, rws, sourceNames, parameters);
        }

        public void SetReportParameters(string reportName, BindingSource[] bindingSources, string[] sourceNames, RaporParametresi[] parameters)
        {
            // The same string is assigned as both embedded resource name and file path.
            zReportViewerBankaHareketleri.LocalReport.ReportEmbeddedResource = reportName;
            zReportViewerBankaHareketleri.LocalReport.ReportPath = reportName;
            int i = 0;
            // Clearing first keeps repeated Göster clicks from stacking duplicate data sources.
            zReportViewerBankaHareketleri.LocalReport.DataSources.Clear();
            if (bindingSources != null && sourceNames != null)
            {
                foreach (BindingSource bindingSource in bindingSources)
                {
                    // Names are matched to binding sources by position, so sourceNames needs at
                    // least as many entries as bindingSources. Otherwise GetValue throws
                    // IndexOutOfRangeException.
                    ReportDataSource reportDataSource = new ReportDataSource(sourceNames.GetValue(i).ToString(), bindingSource);
                    zReportViewerBankaHareketleri.LocalReport.DataSources.Add(reportDataSource);
                    i++;
                }
            }
            if (parameters != null)
            {
                List<ReportParameter> reportParameters = new List<ReportParameter>();
                foreach (RaporParametresi parameter in parameters)
                {
                    // Every ParameterValue is converted with ToString, so each value must be
                    // non-null.
                    reportParameters.Add(new ReportParameter(parameter.ParameterName, parameter.ParameterValue.ToString(), false));
                }
                // SetParameters and LocalReport.Refresh run only when parameters are supplied;
                // RefreshReport runs in every case.
                zReportViewerBankaHareketleri.LocalReport.SetParameters(reportParameters);
                zReportViewerBankaHareketleri.LocalReport.Refresh();
            }
            zReportViewerBankaHareketleri.RefreshReport();
        }

        /// <summary>
        /// The CariHareketler tab has no branch here; its content comes only from the Göster
        /// command.
        /// </summary>
        void zCommandExecute_Execute(object sender, EventArgs e)
        {
            if (zTabControl1.SelectedTab == Faturalar)
            {
                zEditGridTumFaturalar.SetBingingList(CurrentEntity.Faturalar);                                
            }
            else if (zTabControl1.SelectedTab == Alacaklar)
            {
                zEditGridTahsilatlar.SetBingingList(CurrentEntity.Tahsilatlar);
            }
            else if (zTabControl1.SelectedTab == FaturaTeslimTakip)
            {
                zEditGridFaturaTakip.SetBingingList(CurrentEntity.FaturaTakipleri);
            }
            else if (zTabControl1.SelectedTab == TumCariHesaplari)
            {
                Core.Model.EntityList<KurumHesapView> list = CurrentEntity.AltCariHesaplarView;
                zEditGridTumCariHesaplari.SetBingingList(list);
            }
        }

        private void zTabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Every tab change reloads the newly selected grid from the entity, so the grids
            // always show the entity's current collections.
            zCommandExecute.Exec();
        }

        private void zEditGridFaturaTakip_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            FaturaTeslimTakip faturaTakip = e.GetValue<FaturaTeslimTakip>();
            // Rows whose remaining amount is exactly zero are painted gold. Rows without a
            // FaturaTeslimTakip item keep the default colour.
            if (faturaTakip != null && faturaTakip.KalanTutar == 0)
            {
                e.SatirZeminRengi = Color.Gold;
            }
        }

        private void zEditGridTumCariHesaplari_DuzenleCommandExecute(object sender, EventArgs e)
        {
            // A new instance of this same form opens in State.Edit on the grid's data source, so a
            // sub-account can be drilled into recursively.
            KurumHesapViewEditForm form = new KurumHesapViewEditForm();
            FenromexTools.Araclar.ShowForm(form, zEditGridTumCariHesaplari.DataSource, State.Edit);
        }
    }
}
