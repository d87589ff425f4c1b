/*
 * Shows a personnel account statement as a local report. The Göster command reads the Personel
 * placed in the form's Tag and fetches its movements through HareketFoyu for the chosen date
 * range. It wraps them in a ZEntitySource and hands that, a report file name and four named
 * parameters to SetReportParameters, which loads and redraws the viewer. The Kapat command closes
 * the form. The Tag must be set before Göster is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using Core.Model.Exceptions;
using Microsoft.Reporting.WinForms;
using CoreControls.Controls;
using CoreControls.Controls.AnotherControls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using Core.Model;
using static NordeZa.Entity.Bellek;

using ZaltaRio.Properties;
using static Core.Model.Utility;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Banka
{
    public class PersonelExtreViewForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.AnotherControls.ZReportViewer zReportViewerBankaHareketleri;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBoxHareketTarihi;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.Comm.ZCommand zCommandKapat;
        /// <summary>
        /// Checked in the designer, so unless the user clears it the report file used is
        /// HareketFoyu.rdlc rather than BankaHareketFoyu.rdlc.
        /// </summary>
        private CoreControls.Controls.ZCheckBox zCheckBox1;

        public PersonelExtreViewForm()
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
            // Anything in Tag that is not a Personel, including null, makes the cast yield null
            // and raises NullException before any report work.
            Personel c = this.Tag as Personel;
            if (c == null)
                throw new NullException("Formun Tag'ına Banka bilgileri Set Edilmemiş.", c);

            IEntityList list  = null;

            // With an empty date box both bounds passed to HareketFoyu are DateTime.MinValue;
            // which rows that selects is decided by HareketFoyu.
            if (!zDateTimeGroupBoxHareketTarihi.IsNull)
                list = c.HareketFoyu(zDateTimeGroupBoxHareketTarihi.Tarih1, zDateTimeGroupBoxHareketTarihi.Tarih2);
            else
                list = c.HareketFoyu(DateTime.MinValue, DateTime.MinValue);

            ZEntitySource source = new ZEntitySource();
            source.DataSource = list;

            // Plain concatenation, so RaporlamaDosyaYolu must already end with a separator:
            // Raporlar\ gives Raporlar\HareketFoyu.rdlc, but Raporlar gives
            // RaporlarHareketFoyu.rdlc.
            string reportAdress = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "BankaHareketFoyu.rdlc";
            if (zCheckBox1.Checked)
                reportAdress = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "HareketFoyu.rdlc";

            // The data-source name must match the dataset name inside the .rdlc or the rows are
            // not bound. Parametre joins the person's name with both dates in the culture's "f"
            // pattern (long date, short time).
            SetReportParameters(reportAdress, new BindingSource[] {
                source
            },
            new string[] {
                "NordeZa_Entity_Muhasebe_BankaCariHesapViewItem"
            },
            new RaporParametresi[] {
                new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi),
                new RaporParametresi("Kullanici", Service.AktifKullanici.UserName),
                new RaporParametresi("Parametre", c.Adi + "  " + zDateTimeGroupBoxHareketTarihi.Tarih1.ToString("f") + "-" + zDateTimeGroupBoxHareketTarihi.Tarih2.ToString("f")),
                new RaporParametresi("RaporAdi", "PERSONEL HESAP EXTRESİ"),
            });
        }

        /// <summary>
        /// Binds bindingSources[i] to sourceNames[i] by position and sets every parameter as a
        /// string. sourceNames needs at least as many entries as bindingSources or GetValue throws
        /// IndexOutOfRangeException. If either array is null, nothing is bound. A null
        /// ParameterValue throws NullReferenceException at ToString.
        /// </summary>
        public void SetReportParameters(string reportName, BindingSource[] bindingSources, string[] sourceNames, RaporParametresi[] parameters)
        {
            this.zReportViewerBankaHareketleri.LocalReport.ReportEmbeddedResource = reportName;
            this.zReportViewerBankaHareketleri.LocalReport.ReportPath = reportName;
            int i = 0;

            // Clearing first keeps data sources from piling up when Göster is pressed more than
            // once.
            this.zReportViewerBankaHareketleri.LocalReport.DataSources.Clear();
            if (bindingSources != null && sourceNames != null)
            {
                ReportDataSource data;
                foreach (BindingSource item in bindingSources)
                {
                    data = new ReportDataSource(sourceNames.GetValue(i).ToString(), item);
                    this.zReportViewerBankaHareketleri.LocalReport.DataSources.Add(data);
                    i++;
                }
            }

            if (parameters != null)
            {
                List<ReportParameter> reportParameters = new List<ReportParameter>();
                foreach (RaporParametresi item in parameters)
                {
                    // The third argument false marks the parameter as not visible, so the viewer
                    // shows no prompt for it.
                    reportParameters.Add(new ReportParameter(item.ParameterName, item.ParameterValue.ToString(), false));
                }
                this.zReportViewerBankaHareketleri.LocalReport.SetParameters(reportParameters);
                this.zReportViewerBankaHareketleri.LocalReport.Refresh();
            }
            // Runs even when parameters is null, so the report is still rendered with the bound
            // data.
            this.zReportViewerBankaHareketleri.RefreshReport();
        }

        void zCommandKapat_Execute(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zReportViewerBankaHareketleri = new CoreControls.Controls.AnotherControls.ZReportViewer();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zDateTimeGroupBoxHareketTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zCommandKapat = new CoreControls.Controls.Comm.ZCommand();
            this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandGoster);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandKapat);
            // 
            // zReportViewerBankaHareketleri
            // 
            this.zReportViewerBankaHareketleri.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zReportViewerBankaHareketleri.Location = new System.Drawing.Point(0, 120);
            this.zReportViewerBankaHareketleri.Name = "zReportViewerBankaHareketleri";
            this.zReportViewerBankaHareketleri.Size = new System.Drawing.Size(1016, 621);
            this.zReportViewerBankaHareketleri.TabIndex = 5;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(246, 20);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(73, 94);
            this.zButton1.TabIndex = 4;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandGoster.ShowMenu = false;
            this.zCommandGoster.ShowSplash = true;
            this.zCommandGoster.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            this.zCommandGoster.YetkilendirmeYapilacak = false;
            // 
            // zDateTimeGroupBoxHareketTarihi
            // 
            this.zDateTimeGroupBoxHareketTarihi.Baslik = "Hareket Tarihi";
            this.zDateTimeGroupBoxHareketTarihi.Kapali = false;
            this.zDateTimeGroupBoxHareketTarihi.Location = new System.Drawing.Point(13, 20);
            this.zDateTimeGroupBoxHareketTarihi.Name = "zDateTimeGroupBoxHareketTarihi";
            this.zDateTimeGroupBoxHareketTarihi.Size = new System.Drawing.Size(212, 94);
            this.zDateTimeGroupBoxHareketTarihi.TabIndex = 3;
            this.zDateTimeGroupBoxHareketTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.Date;
            // 
            // zCommandKapat
            // 
            this.zCommandKapat.IconImage = global::ZaltaRio.Properties.Resources.cancel;
            this.zCommandKapat.Name = "zCommandKapat";
            this.zCommandKapat.ParentForm = this;
            this.zCommandKapat.Tag = null;
            this.zCommandKapat.Text = "Kapat";
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.Checked = true;
            this.zCheckBox1.LabelText = "Diğer Formatta Çıktı Al";
            this.zCheckBox1.Location = new System.Drawing.Point(355, 20);
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.Size = new System.Drawing.Size(133, 20);
            this.zCheckBox1.TabIndex = 12;
            // 
            // PersonelExtreViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.zCheckBox1);
            this.Controls.Add(this.zReportViewerBankaHareketleri);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zDateTimeGroupBoxHareketTarihi);
            this.Name = "PersonelExtreViewForm";
            this.Text = "Personel Hesap Extresi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
