/*
 * Shows a cash-box statement report for the VezneKasa handed in through the form's Tag.
 * AfterInitialize wires the Göster and Kapat commands. Göster reads the movement list for the
 * chosen date range, wraps it in a ZEntitySource and passes it, with header parameters, to
 * SetReportParameters. That method loads the RDLC file into the viewer, rebinds its data sources
 * and renders it. The Tag must be set before Göster runs.
 */
using System;
using System.Collections.Generic;
using CoreControls.Forms;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using Microsoft.Reporting.WinForms;
using CoreControls.Forms.ReportViewer;
using Core.Model;
using CoreControls.Controls.Comm;
using static NordeZa.Entity.Bellek;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa
{
    public partial class KasaExtreViewForm : BaseForm
    {
        public KasaExtreViewForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The designer only creates the commands; their handlers are attached here, after base
            // initialization.
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
            zCommandKapat.Execute += new EventHandler(zCommandKapat_Execute);
        }

        void zCommandKapat_Execute(object sender, EventArgs e)
        {
            this.Close();
        }

        void zCommandGoster_Execute(object sender, EventArgs e)
        {
            // KasaListForm sets Tag to the selected VezneKasa. Anything else, including null,
            // becomes null here and throws.
            NordeZa.Entity.Muhasebe.VezneKasa Banka = this.Tag as VezneKasa;
            if (Banka == null)
                throw new Core.Model.Exceptions.NullException("Formun Tag'ına Banka bilgileri Set Edilmemiş.", Banka);

            Core.Model.IEntityList HareketFoyu = null;
            // With dates entered, the statement covers Tarih1 to Tarih2. With the date box empty,
            // both bounds are passed as DateTime.MinValue, and HareketFoyu decides what that
            // means.
            if (zDateTimeGroupBoxHareketTarihi.IsNull == false)
                HareketFoyu = Banka.HareketFoyu(zDateTimeGroupBoxHareketTarihi.Tarih1, zDateTimeGroupBoxHareketTarihi.Tarih2);
            else
                HareketFoyu = Banka.HareketFoyu(DateTime.MinValue, DateTime.MinValue);
            ZEntitySource HareketFoyuSource = new ZEntitySource();
            HareketFoyuSource.DataSource = HareketFoyu;
            // The report file is resolved under the configured reporting folder. The checkbox,
            // checked by default in the designer, switches from BankaHareketFoyu.rdlc to
            // HareketFoyu.rdlc; both are fed under the same data source name.
            string Rapor = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "BankaHareketFoyu.rdlc";
            if (zCheckBox1.Checked)
            {
                Rapor = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "HareketFoyu.rdlc";
            }
            // The data source name must match the dataset name inside the RDLC. Parametre joins
            // the kasa name, two spaces and both dates in the "f" pattern, e.g. "Merkez
            // <Tarih1>-<Tarih2>". It is built from the date box even when that box is empty.
            SetReportParameters(Rapor,
                new System.Windows.Forms.BindingSource[]{HareketFoyuSource}
                , new string[] { "NordeZa_Entity_Muhasebe_BankaCariHesapViewItem" }
                , new RaporParametresi[]{
                    new RaporParametresi("HastaneAdi",  NordeZa.Entity.Bellek.Parametre.HastaneAdi)
                    , new RaporParametresi("Kullanici",  Core.Model.Utility.Service.AktifKullanici.UserName)
                    , new RaporParametresi("Parametre", Banka.Adi + "  " + zDateTimeGroupBoxHareketTarihi.Tarih1.ToString("f") + "-" + zDateTimeGroupBoxHareketTarihi.Tarih2.ToString("f"))
                    , new RaporParametresi("RaporAdi", "KASA HESAP EXTRESİ")
                });
        }

        /// <summary>
        /// Points the viewer's local report at reportName, replaces its data sources and
        /// parameters, then redraws. sourceNames is matched to bindingSources by position and needs
        /// at least as many entries, otherwise GetValue throws.
        /// </summary>
        private void SetReportParameters(string reportName,
            System.Windows.Forms.BindingSource[] bindingSources, string[] sourceNames, RaporParametresi[] parameters)
        {
            zReportViewerBankaHareketleri.LocalReport.ReportEmbeddedResource = reportName;
            zReportViewerBankaHareketleri.LocalReport.ReportPath = reportName;
            int i = 0;
            // Clearing first keeps data sources from an earlier Göster click from piling up on the
            // report.
            zReportViewerBankaHareketleri.LocalReport.DataSources.Clear();
            if (bindingSources != null && sourceNames != null)
            {
                foreach (System.Windows.Forms.BindingSource bindingSource in bindingSources)
                {
                    ReportDataSource rDataSource = new ReportDataSource(sourceNames.GetValue(i).ToString(), bindingSource);
                    zReportViewerBankaHareketleri.LocalReport.DataSources.Add(rDataSource);
                    i++;
                }
            }
            // Each value is turned to text with ToString, so a null value throws. Each is added as
            // a hidden parameter (visible false). Without parameters, only RefreshReport runs.
            if (parameters != null)
            {
                System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter> lst = new List<ReportParameter>();
                foreach (var parameter in parameters)
                    lst.Add(new Microsoft.Reporting.WinForms.ReportParameter(parameter.ParameterName, parameter.ParameterValue.ToString(), false));
                zReportViewerBankaHareketleri.LocalReport.SetParameters(lst);
                zReportViewerBankaHareketleri.LocalReport.Refresh();
            }
            // Re-renders the viewer with the data sources and parameters just set.
            zReportViewerBankaHareketleri.RefreshReport();
        }
    }
}
