/*
 * Shows a supplier firm's account statement report for the SaticiFirma stored in the form's Tag.
 * AfterInitialize hooks the Kapat and Göster commands. Göster fetches the firm's movements for the
 * chosen dates, wraps them in a binding source and selects an RDLC file. SetReportParameters then
 * rebuilds the viewer's data sources and parameters and redraws the report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.Comm;
using CoreControls.Forms.ReportViewer;
using static NordeZa.Entity.Bellek;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.CariHesaplar.Saticilar
{
    public partial class SaticiFirmaHareketExtreView : BaseForm
    {
        public SaticiFirmaHareketExtreView()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            this.zCommandKapat.Execute += new EventHandler(zCommandKapat_Execute);
            this.zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
        }

        void zCommandGoster_Execute(object sender, EventArgs e)
        {
            // Anything other than a SaticiFirma in Tag, including null, turns into null here and
            // raises NullException.
            SaticiFirma banka = this.Tag as SaticiFirma;
            if (banka == null)
            {
                throw new Core.Model.Exceptions.NullException("Formun Tag'ına Banka bilgileri Set Edilmemiş.", banka);
            }
            Core.Model.IEntityList hareketListesi = null;
            // With an empty date box, both bounds sent to HareketFoyu are DateTime.MinValue.
            if (!zDateTimeGroupBoxHareketTarihi.IsNull)
            {
                hareketListesi = banka.HareketFoyu(zDateTimeGroupBoxHareketTarihi.Tarih1, zDateTimeGroupBoxHareketTarihi.Tarih2);
            }
            else
            {
                hareketListesi = banka.HareketFoyu(DateTime.MinValue, DateTime.MinValue);
            }
            CoreControls.Controls.ZEntitySource source = new CoreControls.Controls.ZEntitySource();
            source.DataSource = hareketListesi;

            string yol = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "BankaHareketFoyu.rdlc";

            // Checked is true by default, so HareketFoyu.rdlc wins unless the user unticks the
            // box. The folder prefix is concatenated directly and must end with a separator.
            if (zCheckBox1.Checked)
            {
                yol = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "HareketFoyu.rdlc";
            }

            string rapor = yol;
            BindingSource[] kaynaklar = { source };
            // Must equal the dataset name inside the chosen RDLC, since the binding source is
            // registered under this name.
            string[] kayitIsimleri = { "NordeZa_Entity_Muhasebe_BankaCariHesapViewItem" };
            // The Parametre text joins the firm name and both box dates in the current culture's
            // "f" pattern, which is the long date followed by the short time.
            RaporParametresi[] parametreler = {
                new RaporParametresi("HastaneAdi",NordeZa.Entity.Bellek.Parametre.HastaneAdi),
                new RaporParametresi("Kullanici",Core.Model.Utility.Service.AktifKullanici.UserName),
                new RaporParametresi("Parametre",banka.Adi + "  "+zDateTimeGroupBoxHareketTarihi.Tarih1.ToString("f")+"-"+zDateTimeGroupBoxHareketTarihi.Tarih2.ToString("f")),
                new RaporParametresi("RaporAdi","SATICI FİRMA HESAP EXTRESİ")};
            SetReportParameters(rapor, kaynaklar, kayitIsimleri, parametreler);
        }

        public void SetReportParameters(string reportName,
            BindingSource[] bindingSources, string[] sourceNames, RaporParametresi[] parameters)
        {
            zReportViewerBankaHareketleri.LocalReport.ReportEmbeddedResource = reportName;
            zReportViewerBankaHareketleri.LocalReport.ReportPath = reportName;

            int i = 0;
            // Clearing keeps repeated clicks from piling up sources. The names are matched to
            // binding sources by index, so a shorter sourceNames array throws.
            zReportViewerBankaHareketleri.LocalReport.DataSources.Clear();
            if (bindingSources != null && sourceNames != null)
            {
                foreach (var bindingSource in bindingSources)
                {
                    var rdc = new Microsoft.Reporting.WinForms.ReportDataSource(sourceNames.GetValue(i).ToString(), bindingSource);
                    zReportViewerBankaHareketleri.LocalReport.DataSources.Add(rdc);
                    i++;
                }
            }

            if (parameters != null)
            {
                List<Microsoft.Reporting.WinForms.ReportParameter> paramList = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                foreach (var parameter in parameters)
                {
                    // Values go in as strings, with visible false so the viewer does not prompt
                    // for them.
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter(parameter.ParameterName, parameter.ParameterValue.ToString(), false));
                }
                this.zReportViewerBankaHareketleri.LocalReport.SetParameters(paramList); 
                this.zReportViewerBankaHareketleri.LocalReport.Refresh();
            }
            // The redraw comes last so the report uses the data sources and parameters set above.
            this.zReportViewerBankaHareketleri.RefreshReport();
        }

        void zCommandKapat_Execute(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
