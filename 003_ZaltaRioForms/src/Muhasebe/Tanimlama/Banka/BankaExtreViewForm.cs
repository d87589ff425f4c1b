/*
 * Builds a bank account statement report for the Banka stored in the form's Tag. The Göster
 * command (F3) asks that bank for its movement rows over the chosen date range and wraps them in
 * an entity source. It passes the source and the report parameters to SetReportParameters, which
 * loads the chosen rdlc layout into the report viewer and redraws it. A checkbox picks which of
 * two layouts is used. Nothing responds to the commands until AfterInitialize has attached their
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using CoreControls.Controls;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using static NordeZa.Entity.Bellek;
using NordeZa.Entity.Muhasebe;
using Microsoft.Reporting.WinForms;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Banka
{
    public partial class BankaExtreViewForm : BaseForm
    {
        public BankaExtreViewForm()
        {
            InitializeComponent();
        }

        public  override void AfterInitialize()
        {
            base.AfterInitialize();
            // Each call adds the handler again, so running AfterInitialize more than once would
            // make each command run its handler more than once.
            zCommandKapat.Execute += new EventHandler(zCommandKapat_Execute);
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
        }

        void zCommandGoster_Execute(object sender, EventArgs e)
        {            
            // The caller must put a Banka into Tag before Göster is used. Null or any other type
            // makes the as-cast give null, and NullException is raised.
            NordeZa.Entity.Muhasebe.Banka banka = Tag as NordeZa.Entity.Muhasebe.Banka;
            if (banka == null)
                throw new Core.Model.Exceptions.NullException("Formun Tag'ına Banka bilgileri Set Edilmemiş.", banka);
            IEntityList list = null;
            // When the date box is empty, DateTime.MinValue is sent as both bounds, and
            // HareketFoyu decides what that pair means.
            if (zDateTimeGroupBoxHareketTarihi.IsNull)
                list = banka.HareketFoyu(DateTime.MinValue, DateTime.MinValue);
            else
                list = banka.HareketFoyu(zDateTimeGroupBoxHareketTarihi.Tarih1, zDateTimeGroupBoxHareketTarihi.Tarih2);

           
            ZEntitySource source = new ZEntitySource();
            source.DataSource = list;
            string ReportUrl = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "BankaHareketFoyu.rdlc";
            // The checkbox is checked by default, which gives HareketFoyu.rdlc; unchecked keeps
            // BankaHareketFoyu.rdlc. Both files are looked up under the configured report folder.
            if (zCheckBox1.Checked) ReportUrl = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "HareketFoyu.rdlc";
            // The dataset name is the full type name with dots replaced by underscores, so
            // NordeZa.Entity.Muhasebe.BankaCariHesapViewItem becomes
            // NordeZa_Entity_Muhasebe_BankaCariHesapViewItem. The Parametre text always includes
            // both dates in "f" format, even when the date box is empty.
            this.SetReportParameters(ReportUrl,
                  new BindingSource[] { source },
                  new string[]{typeof(NordeZa.Entity.Muhasebe.BankaCariHesapViewItem).FullName.Replace(".","_")},
                  new RaporParametresi[] {                    
                    new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi),
                    new RaporParametresi("Kullanici", Service.AktifKullanici.UserName),
                    new RaporParametresi("Parametre", banka.Adi+"  "+zDateTimeGroupBoxHareketTarihi.Tarih1.ToString("f") + "-" + zDateTimeGroupBoxHareketTarihi.Tarih2.ToString("f")),
                    new RaporParametresi("RaporAdi","BANKA HESAP EXTRESİ")
                  });
        }

        public void SetReportParameters(string reportName, BindingSource[] bindingSources, String[] sourceNames, RaporParametresi[] parameters)
        {
            zReportViewerBankaHareketleri.LocalReport.ReportEmbeddedResource = reportName;
            // The same string is set as both the embedded resource name and the file path.
            zReportViewerBankaHareketleri.LocalReport.ReportPath = reportName;
            int index = 0;
            // Clearing first keeps datasets from a previous Göster run from piling up.
            this.zReportViewerBankaHareketleri.LocalReport.DataSources.Clear();
            if (bindingSources != null && sourceNames != null)
            {
                foreach (BindingSource dataSource in bindingSources)
                {
                    // Sources are paired with names by position. If sourceNames is shorter than
                    // bindingSources, GetValue throws.
                    ReportDataSource rds = new ReportDataSource(sourceNames.GetValue(index).ToString(), dataSource);
                    this.zReportViewerBankaHareketleri.LocalReport.DataSources.Add(rds);
                    index++;
                }
            }
            if (parameters != null)
            {
                List<ReportParameter> list = new List<ReportParameter>();
                foreach (var p in parameters)
                {
                    // Every value goes through ToString, so a null value throws. The false
                    // argument hides the parameter in the viewer.
                    list.Add(new ReportParameter(p.ParameterName, p.ParameterValue.ToString(), false));
                }
                zReportViewerBankaHareketleri.LocalReport.SetParameters(list);
                zReportViewerBankaHareketleri.LocalReport.Refresh();
            }
            // Redraws the viewer with the new layout, data and parameters.
            this.zReportViewerBankaHareketleri.RefreshReport();          
        }

        void zCommandKapat_Execute(object sender, EventArgs e)
        {
            Close();
        }
    }
}
