/*
 * Lets the user pick a saved dynamic account-plan report from a grid and render it for a date
 * range. AfterInitialize fills the grid with every HPDinamikRapor and hooks the show command. The
 * handler reloads the selected report by ID, has it build its output for the two dates, and binds
 * the report entity and its ReportItems as two datasets. SetReportParameters then loads
 * HesapPlaniRaporu.rdlc, attaches the data by position and refreshes the viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NordeZa.Entity;
using static Core.Model.Utility;
using Core.Model;
using Microsoft.Reporting.WinForms;
using CoreControls.Forms.ReportViewer;
using CoreControls.Forms;
using System.Data.SqlClient;
using static NordeZa.Entity.Bellek;
using NordeZa.Entity.Muhasebe.Raporlama;

namespace ZaltaRio.Forms.Muhasebe.Raporlar
{
    public class HesapPlaniRaporu : CoreControls.Forms.BaseForm
    {
        private IContainer components = null;
        private CoreControls.Controls.Grid.ZListGrid zListGrid1;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.AnotherControls.ZReportViewer zReportViewer1;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBoxTarihler;

        public HesapPlaniRaporu()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Loads the full list once at startup; the grid rows are used later only to find the
            // selected ID.
            EntityList<NordeZa.Entity.Muhasebe.Raporlama.HPDinamikRapor> entities = Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Muhasebe.Raporlama.HPDinamikRapor>(false, false);
            zListGrid1.SetBingingList(entities);
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
        }

        private void zCommandGoster_Execute(object sender, EventArgs e)
        {
            // Reads a fresh copy of the selected row's report by its ID, so CiktiSekliniOlustur
            // works on stored data rather than on the grid's list item.
            NordeZa.Entity.Muhasebe.Raporlama.HPDinamikRapor rapor = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Muhasebe.Raporlama.HPDinamikRapor>(new Filtre("ID", FiltreTipleri.Esit, zListGrid1.Current<NordeZa.Entity.Muhasebe.Raporlama.HPDinamikRapor>().ID), false, null);
            // Tarih1 and Tarih2 are passed as the box holds them, with no null or MinValue check
            // here.
            rapor.CiktiSekliniOlustur(zDateTimeGroupBoxTarihler.Tarih1, zDateTimeGroupBoxTarihler.Tarih2);

            CoreControls.Controls.ZEntitySource source1 = new CoreControls.Controls.ZEntitySource();
            // The report entity itself becomes the first dataset and its ReportItems the second,
            // matching the name order in bSourceNames.
            source1.DataSource = rapor;
            
            CoreControls.Controls.ZEntitySource source2 = new CoreControls.Controls.ZEntitySource();
            source2.DataSource = rapor.ReportItems;

            string reportName = Parametre.RaporlamaDosyaYolu + @"HesapPlaniRaporu.rdlc";
            BindingSource[] bSource = 
            {
                source1,
                source2
            };

            string[] bSourceNames = 
            {
                "NordeZa_Entity_Muhasebe_Raporlama_HPDinamikRapor",
                "NordeZa_Entity_Muhasebe_Raporlama_HPDinamikRaporItem"
            };
            // Only hospital name and user name are sent; no range text is passed to the report.
            RaporParametresi[] prms =
            {
                new RaporParametresi("HastaneAdi", Parametre.HastaneAdi),
                new RaporParametresi("Kullanici",Core.Model.Utility.Service.AktifKullanici.UserName)
            };

            SetReportParameters(reportName, bSource, bSourceNames, prms);
        }

        /// <summary>
        /// Sets both the embedded-resource and file-path properties to reportName, clears old data
        /// sources, and pairs each binding source with the name at the same index. Fewer names than
        /// sources throws, and a null array skips binding.
        /// </summary>
        public void SetReportParameters(string reportName, BindingSource[] bindingSources, string[] sourceNames, RaporParametresi[] parameters)
        {
            zReportViewer1.LocalReport.ReportEmbeddedResource = reportName;
            zReportViewer1.LocalReport.ReportPath = reportName;
            int idx = 0;
            zReportViewer1.LocalReport.DataSources.Clear();

            if (bindingSources != null && sourceNames != null)
            {
                foreach (BindingSource bSource in bindingSources)
                {
                    Microsoft.Reporting.WinForms.ReportDataSource source = new Microsoft.Reporting.WinForms.ReportDataSource(sourceNames.GetValue(idx).ToString(), bSource);
                    zReportViewer1.LocalReport.DataSources.Add(source);
                    idx++;
                }
            }

            if (parameters != null)
            {
                var prms = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                foreach (var item in parameters)
                {
                    // Values are converted to strings and marked not visible; a null
                    // ParameterValue throws here.
                    prms.Add(new Microsoft.Reporting.WinForms.ReportParameter(item.ParameterName, item.ParameterValue.ToString(), false));
                }
                // parametreleri set edip localreportu refresh ediyoruz, sonrasinda refreshreport yapiyoruz ki reportwiewer localreport deki degisiklikleri alsin
                zReportViewer1.LocalReport.SetParameters(prms);
                zReportViewer1.LocalReport.Refresh();
            }
            zReportViewer1.RefreshReport();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent in this form, so this branch disposes
            // it.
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
            this.components = new System.ComponentModel.Container();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zListGrid1 = new CoreControls.Controls.Grid.ZListGrid();
            this.zReportViewer1 = new CoreControls.Controls.AnotherControls.ZReportViewer();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zDateTimeGroupBoxTarihler = new CoreControls.Controls.ZDateTimeGroupBox();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Rapor Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 420;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.Editable = false;
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 430;
            // 
            // zListGrid1
            // 
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.AciklamaClm});
            this.zListGrid1.Location = new System.Drawing.Point(4, 2);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.ReadOnly = true;
            this.zListGrid1.Size = new System.Drawing.Size(788, 148);
            this.zListGrid1.TabIndex = 0;
            // 
            // zReportViewer1
            // 
            this.zReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zReportViewer1.Location = new System.Drawing.Point(4, 156);
            this.zReportViewer1.Name = "zReportViewer1";
            this.zReportViewer1.Size = new System.Drawing.Size(1006, 580);
            this.zReportViewer1.TabIndex = 1;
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
            this.zButton1.Location = new System.Drawing.Point(798, 102);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(212, 48);
            this.zButton1.TabIndex = 2;
            // 
            // zDateTimeGroupBoxTarihler
            // 
            this.zDateTimeGroupBoxTarihler.Baslik = "Tarih Aralığı";
            this.zDateTimeGroupBoxTarihler.Location = new System.Drawing.Point(798, 2);
            this.zDateTimeGroupBoxTarihler.Name = "zDateTimeGroupBoxTarihler";
            this.zDateTimeGroupBoxTarihler.Size = new System.Drawing.Size(212, 94);
            this.zDateTimeGroupBoxTarihler.TabIndex = 3;
            this.zDateTimeGroupBoxTarihler.TarihFormati = CoreControls.Controls.DateTimeFormat.NormalTarih;
            // 
            // HesapPlaniRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.zDateTimeGroupBoxTarihler);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zReportViewer1);
            this.Controls.Add(this.zListGrid1);
            this.Name = "HesapPlaniRaporu";
            this.Text = "Hesap Plani Raporu";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
