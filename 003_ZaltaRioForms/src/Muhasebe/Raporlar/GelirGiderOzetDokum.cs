/*
 * Builds an income/expense summary for a chosen date range and shows it in a local ReportViewer.
 * The show command is wired in AfterInitialize and can be triggered by the button or F3. It turns
 * the date box into an SQL filter fragment plus parameters, runs an income query grouped by main
 * institution or cash desk and an expense query of four fixed category rows, then hands both lists
 * to EkranaYazdir. EkranaYazdir wraps them as binding sources under the dataset names the .rdlc
 * uses and adds header parameters. SetReportParameters then loads the report definition, binds the
 * data by position and refreshes the viewer.
 */
using Core.Model;
using Core.Model.Db;
using CoreControls.Forms.ReportViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using NordeZa.Entity;
using System.Windows.Forms;
using CoreControls;
using ZaltaRio.Properties;
using static NordeZa.Entity.Bellek;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe.Raporlama;

namespace ZaltaRio.Forms.Muhasebe.Raporlar
{
    public class GelirGiderOzetDokum : CoreControls.Forms.BaseForm
    {
        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose only
        /// reaches the base call.
        /// </summary>
        private IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Supplies Tarih1 and Tarih2 both for the SQL filter and for the range text printed on the
        /// report.
        /// </summary>
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox;
        /// <summary>
        /// Registered in zKomutlarGenel, bound to zButton1 and given F3, so every trigger lands in
        /// zCommandGoster_Execute.
        /// </summary>
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.ZButton zButton1;

        public GelirGiderOzetDokum()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Each call adds another subscription, and each subscription runs the handler once per
            // trigger.
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
        }

        void zCommandGoster_Execute(object sender, EventArgs e)
        {
            // fltr, prms and param are built together: each date bound that is set adds an AND
            // clause, its parameter and part of the display text. The same fltr and prms are
            // reused for both queries, and fltr is appended after each WHERE condition, which is
            // why every clause starts with AND.
            string fltr = "";
            DataParameterCollection prms = new DataParameterCollection();
            string param = "";

            // When the box is null no filter is added, so both queries cover all dates and the
            // report's range text stays empty.
            if (!zDateTimeGroupBox.IsNull)
            {
                // Each bound is checked on its own, so a one-sided range works: with only Tarih2
                // set, param becomes " -- " followed by that date in the "f" (full date, short
                // time) format.
                if (zDateTimeGroupBox.Tarih1 > DateTime.MinValue)
                {
                    fltr = fltr + " AND TARIH >= @pTarih1";
                    prms.Add("pTarih1", zDateTimeGroupBox.Tarih1);
                    param = zDateTimeGroupBox.Tarih1.ToString("f");
                }

                if (zDateTimeGroupBox.Tarih2 > DateTime.MinValue)
                {
                    fltr = fltr + " AND TARIH <= @pTarih2";
                    prms.Add("pTarih2", zDateTimeGroupBox.Tarih2);
                    param = param + " -- " + zDateTimeGroupBox.Tarih2.ToString("f");
                }
            }

            // Income rows group by main institution name, falling back to 'KASA - ' plus the cash
            // desk name when the receipt has no linked institution. Cash is counted net of
            // deductions and only for the listed CARI_HESAP_TIP/TIP combinations; for example
            // NAKIT_TUTAR 100 and KESINTI_TUTARI 5 contribute 95. TIP 3, 1 and 2 feed Havale, Cek
            // and Senet the same way, while Visa sums VISA_TUTAR unchanged. Receipts with
            // IPTAL_FLG 'E' or CARI_HESAP_TIP 'B' are excluded.
            string selectGelirler = @"select 
                    ISNULL(AAK.ANA_KURUM_ADI,'KASA - ' + VK.ADI) as Adi,
                    Sum(Case When KVA.CARI_HESAP_TIP != 'K' AND (KVA.CARI_HESAP_TIP = 'H' or  isnull(TIP,0) = 0)  then ISNULL(NAKIT_TUTAR,0) - ISNULL(KESINTI_TUTARI,0) else 0 end) AS Nakit,
                    Sum(VISA_TUTAR)  AS Visa,
                    Sum(case When isnull(TIP,0) = 3 then ISNULL(NAKIT_TUTAR,0) - ISNULL(KESINTI_TUTARI,0) else 0 End) AS Havale,
                    Sum(case When isnull(TIP,0) = 1 then ISNULL(NAKIT_TUTAR,0) - ISNULL(KESINTI_TUTARI,0) else 0 End) AS Cek,
                    Sum(case When isnull(TIP,0) = 2 then ISNULL(NAKIT_TUTAR,0) - ISNULL(KESINTI_TUTARI,0) else 0 End) AS Senet
                    from KASA_VEZNE_ALINDISI KVA (NOLOCK)
                    LEFT JOIN ANLASMALI_KURUM AK (NOLOCK) ON AK.KURUM_ID = KVA.CARI_KURUM_ID
                    LEFT JOIN ANLASMALI_ANA_KURUM AAK (NOLOCK) ON AAK.ANA_KURUM_ID = AK.ANA_KURUM_ID
                    LEFT JOIN VEZNE_KASA VK (NOLOCK) ON VK.ID = KVA.KASA_ID
					WHERE 
                    CARI_HESAP_TIP != 'B'AND
                    ISNULL(KVA.IPTAL_FLG,'H') != 'E' " + fltr + @"
                    GROUP BY ISNULL(AAK.ANA_KURUM_ADI,'KASA - ' + VK.ADI)";

            var Gelirler = Core.Model.Service.RunCustomQuery<NordeZa.Entity.Muhasebe.Raporlama.GelirOzetRapor>(selectGelirler, prms, null);

            // Four UNION ALL branches over HIZLI_TEDIYE_FISI each produce one fixed-name row,
            // because an aggregate without GROUP BY returns a row even when nothing matches (its
            // sums are then NULL). Every branch splits NAKIT_TUTAR into six columns by ISLEM_TIPI
            // 0 to 5, skips slips with IPTAL_FLG 'E', and gets fltr appended separately. The last
            // branch keeps slips with no form, staff or account link and drops any slip referenced
            // as KAYNAK_TEDIYE_ID by a VEZNE_KASA_TRANSFER row.
            string selectGiderler = @"SELECT 'Personele Ödeme' as Adi,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 0 then NAKIT_TUTAR else 0 end) as Nakit ,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 1 then NAKIT_TUTAR else 0 end) as MusteriCeki, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 2 then NAKIT_TUTAR else 0 end) as MusteriSenedi,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 3 then NAKIT_TUTAR else 0 end) as FirmaCeki, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 4 then NAKIT_TUTAR else 0 end) as FirmaSenedi, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 5 then NAKIT_TUTAR else 0 end) as Havale 
                                    FROM HIZLI_TEDIYE_FISI TF (NOLOCK)
                                    WHERE ISNULL(IPTAL_FLG,'H') != 'E' and TF.PERSONEL_ID is not null " + fltr + @"
                                    union all
                                    SELECT 'Firmalara Ödeme' as Adi,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 0 then NAKIT_TUTAR else 0 end) as Nakit ,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 1 then NAKIT_TUTAR else 0 end) as MusteriCeki, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 2 then NAKIT_TUTAR else 0 end) as MusteriSenedi,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 3 then NAKIT_TUTAR else 0 end) as FirmaCeki, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 4 then NAKIT_TUTAR else 0 end) as FirmaSenedi, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 5 then NAKIT_TUTAR else 0 end) as Havale 
                                    FROM HIZLI_TEDIYE_FISI TF (NOLOCK)
                                    WHERE ISNULL(IPTAL_FLG,'H') != 'E' and TF.CARI_HESAP_ID is not null " + fltr + @"
                                    union all
                                    SELECT 'Hastalara İade' as Adi,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 0 then NAKIT_TUTAR else 0 end) as Nakit ,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 1 then NAKIT_TUTAR else 0 end) as MusteriCeki, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 2 then NAKIT_TUTAR else 0 end) as MusteriSenedi,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 3 then NAKIT_TUTAR else 0 end) as FirmaCeki, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 4 then NAKIT_TUTAR else 0 end) as FirmaSenedi, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 5 then NAKIT_TUTAR else 0 end) as Havale 
                                    FROM HIZLI_TEDIYE_FISI TF (NOLOCK)
                                    WHERE ISNULL(IPTAL_FLG,'H') != 'E' and ISNULL(FORM_ID,0) > 0 " + fltr + @"
                                    union all
                                    SELECT 'Muhtelif Harcamalar' as Adi,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 0 then NAKIT_TUTAR else 0 end) as Nakit ,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 1 then NAKIT_TUTAR else 0 end) as MusteriCeki, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 2 then NAKIT_TUTAR else 0 end) as MusteriSenedi,
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 3 then NAKIT_TUTAR else 0 end) as FirmaCeki, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 4 then NAKIT_TUTAR else 0 end) as FirmaSenedi, 
                                    Sum(Case When isnull(ISLEM_TIPI,0) = 5 then NAKIT_TUTAR else 0 end) as Havale 
                                    FROM HIZLI_TEDIYE_FISI TF (NOLOCK)
                                    WHERE ISNULL(IPTAL_FLG,'H') != 'E' 
                                    and isnull(FORM_ID,0) = 0 
                                    and ISNULL(PERSONEL_ID,0) = 0 
                                    AND ISNULL(CARI_HESAP_ID,0) = 0 AND
                                    NOT EXISTS (select TOP 1 * from VEZNE_KASA_TRANSFER VKT (NOLOCK) WHERE VKT.KAYNAK_TEDIYE_ID = TF.ID) " +fltr;

            var Giderler = Core.Model.Service.RunCustomQuery<NordeZa.Entity.Muhasebe.Raporlama.GiderOzetRapor>(selectGiderler, prms, null);

            // param goes along as the range text for the report header.
            EkranaYazdir(Gelirler, Giderler, param);
        }

        /// <summary>
        /// Wraps each list in its own ZEntitySource and pairs it with the dataset name at the same
        /// array index, so the order of bSource and bSourceNames must stay in step.
        /// </summary>
        private void EkranaYazdir(EntityList<GelirOzetRapor> gelirler, EntityList<GiderOzetRapor> giderler, string parametre)
        {
            CoreControls.Controls.ZEntitySource source1 = new CoreControls.Controls.ZEntitySource();
            source1.DataSource = gelirler;

            CoreControls.Controls.ZEntitySource source2 = new CoreControls.Controls.ZEntitySource();
            source2.DataSource = giderler;


            // The folder setting is joined to the file name with no separator, so it has to end in
            // one.
            string reportName = Parametre.RaporlamaDosyaYolu + @"GelirGiderOzetRapor.rdlc";
            BindingSource[] bSource = 
            {
                source1,
                source2
            };

            string[] bSourceNames = 
            {
                "NordeZa_Entity_Muhasebe_Raporlama_GelirOzetRapor",
                "NordeZa_Entity_Muhasebe_Raporlama_GiderOzetRapor"
            };
            // Parametre carries the range text built in the handler, an empty string when no date
            // was chosen.
            RaporParametresi[] prms =
            {
                new RaporParametresi("HastaneAdi", Parametre.HastaneAdi),
                new RaporParametresi("Kullanici",Core.Model.Utility.Service.AktifKullanici.UserName),
                new RaporParametresi("Parametre",parametre)
            };

            SetReportParameters(reportName, bSource, bSourceNames, prms);
        }

        /// <summary>
        /// Points the local report at reportName through both the embedded-resource and file-path
        /// properties, replaces all data sources, then sets parameters. Data sources are paired
        /// with sourceNames by index: fewer names than sources throws an out-of-range exception,
        /// and extra names are ignored. A null array in either argument skips data binding
        /// entirely.
        /// </summary>
        public void SetReportParameters(string reportName, BindingSource[] bindingSources, string[] sourceNames, RaporParametresi[] parameters)
        {
            reportViewer1.LocalReport.ReportEmbeddedResource = reportName;
            reportViewer1.LocalReport.ReportPath = reportName;
            int idx = 0;
            reportViewer1.LocalReport.DataSources.Clear();

            if (bindingSources != null && sourceNames != null)
            {
                foreach (BindingSource bSource in bindingSources)
                {
                    Microsoft.Reporting.WinForms.ReportDataSource source = new Microsoft.Reporting.WinForms.ReportDataSource(sourceNames.GetValue(idx).ToString(), bSource);
                    reportViewer1.LocalReport.DataSources.Add(source);
                    idx++;
                }
            }

            if (parameters != null)
            {
                var prms = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                foreach (var item in parameters)
                {
                    // Every parameter is passed as a string and marked not visible, so the viewer
                    // shows no prompt for it; a null ParameterValue throws here.
                    prms.Add(new Microsoft.Reporting.WinForms.ReportParameter(item.ParameterName, item.ParameterValue.ToString(), false));
                }
                // parametreleri set edip localreportu refresh ediyoruz, sonrasinda refreshreport yapiyoruz ki reportwiewer localreport deki degisiklikleri alsin
                reportViewer1.LocalReport.SetParameters(prms);
                reportViewer1.LocalReport.Refresh();
            }
            // Runs even when no parameters were given, so the viewer still redraws with the newly
            // bound data.
            reportViewer1.RefreshReport();
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.zDateTimeGroupBox = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandGoster);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(4, 128);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1010, 588);
            this.reportViewer1.TabIndex = 1;
            // 
            // zDateTimeGroupBox
            // 
            this.zDateTimeGroupBox.Baslik = " Tarih Aralığı ";
            this.zDateTimeGroupBox.Location = new System.Drawing.Point(22, 22);
            this.zDateTimeGroupBox.Name = "zDateTimeGroupBox";
            this.zDateTimeGroupBox.Size = new System.Drawing.Size(212, 100);
            this.zDateTimeGroupBox.TabIndex = 2;
            this.zDateTimeGroupBox.TarihFormati = CoreControls.Controls.DateTimeFormat.NormalTarih;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(278, 43);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(149, 58);
            this.zButton1.TabIndex = 3;
            // 
            // GelirGiderOzetDokum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zDateTimeGroupBox);
            this.Controls.Add(this.reportViewer1);
            this.Name = "GelirGiderOzetDokum";
            this.Text = "Gelir Gider Özet Dökümü";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
