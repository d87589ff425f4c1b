/*
 * Shows and edits one bank current account held as a BankaCariHesapView. The bank's settings
 * object controls the save state: its DataChangeState event unlocks Save and Undo, and Kaydet or
 * GeriAl commit or roll back that same object and lock both buttons again. The first tab shows a
 * local RDLC statement built from HareketFoyu for the chosen date range. The second tab binds the
 * bank's movement list into a grid when it is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;
using Core.Model;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using CoreControls.Forms.ReportViewer;
using static NordeZa.Entity.Bellek;
using CoreControls.Controls.AnotherControls;
using ZReportViewer = CoreControls.Controls.AnotherControls.ZReportViewer;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public class BankaCariHesapEditForm : EditForm
    {
        private System.ComponentModel.IContainer components;
        private ZTabControl zTabControl1;
        private System.Windows.Forms.TabPage HareketFoyleri;
        private ZCommand zCommandHareketleriGoster;
        private ZReportViewer zReportViewerBankaHareketleri;
        private ZButton zButton1;
        private ZDateTimeGroupBox zDateTimeGroupBoxHareketTarihi;
        private System.Windows.Forms.TabPage CariHareketTabPage;
        private ZEditGrid zEditGridCariHareket;
        private ZTextBoxColumn AciklamaClm;
        private ZCurrencyBoxColumn BorcTutariClm;
        private ZCurrencyBoxColumn AlacakTutariClm;
        private ZCurrencyBoxColumn DovizBorcTutariClm;
        private ZCurrencyBoxColumn DovizAlacakTutariClm;
        private ZCurrencyBoxColumn KurTutariClm;
        private ZDateTimeColumn TarihClm;

        public BankaCariHesapEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws if the base holds any other entity type, so this form works only with
        /// BankaCariHesapView records.
        /// </summary>
        public new BankaCariHesapView CurrentEntity
        {
            get { return (BankaCariHesapView)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// CurrentEntity and its Banka must already be set here, because the subscription reads
        /// them.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandHareketleriGoster.Execute += new EventHandler(zCommandHareketleriGoster_Execute);
            CurrentEntity.Banka.Setting().DataChangeState += new EventHandler(BankaCariHesapEditForm_DataChangeState);
        }

        /// <summary>
        /// Any data change on the bank settings unlocks both buttons until Kaydet or GeriAl runs.
        /// </summary>
        void BankaCariHesapEditForm_DataChangeState(object sender, EventArgs e)
        {
            Save.ReadOnly = false;
            Undo.ReadOnly = false;
        }

        /// <summary>
        /// Rolls back the settings object, then relocks both buttons until the next change.
        /// </summary>
        protected override void GeriAl()
        {
            CurrentEntity.Banka.Setting().GeriAl();
            Save.ReadOnly = true;
            Undo.ReadOnly = true;
        }

        /// <summary>
        /// If Update throws, the relocking lines never run and the buttons stay unlocked.
        /// </summary>
        protected override void Kaydet()
        {
            CurrentEntity.Banka.Setting().Update();
            Save.ReadOnly = true;
            Undo.ReadOnly = true;
        }

        /// <summary>
        /// Wraps the rows for Tarih1 to Tarih2 in a ZEntitySource and registers it under the
        /// dataset name the RDLC file expects. The Parametre header joins the account name, two
        /// spaces, and both dates in "f" format separated by a hyphen.
        /// </summary>
        void zCommandHareketleriGoster_Execute(object sender, EventArgs e)
        {
            var l = CurrentEntity.HareketFoyu(zDateTimeGroupBoxHareketTarihi.Tarih1, zDateTimeGroupBoxHareketTarihi.Tarih2);
            var doc = new ZEntitySource();
            doc.DataSource = l;
            var reportName = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "BankaHareketFoyu.rdlc";
            SetReportParameters(reportName, new BindingSource[] { doc }, new string[] { "NordeZa_Entity_Muhasebe_BankaCariHesapViewItem" },
            new RaporParametresi[] { new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi),new RaporParametresi("Kullanici", Core.Model.Utility.Service.AktifKullanici.UserName),
                                     new RaporParametresi("Parametre",CurrentEntity.Adi + "  " +  zDateTimeGroupBoxHareketTarihi.Tarih1.ToString("f") + "-" + zDateTimeGroupBoxHareketTarihi.Tarih2.ToString("f")),
                                     new RaporParametresi("RaporAdi","BANKA HESAP EXTRESİ")});
        }

        /// <summary>
        /// Every previous data source is cleared first. Sources pair with names by position, so
        /// sourceNames needs at least as many entries as bindingSources, and a null array adds
        /// none. Parameters go in as hidden string values and trigger a LocalReport refresh only
        /// when given. The viewer is redrawn in every case.
        /// </summary>
        public void SetReportParameters(string reportName, BindingSource[] bindingSources, string[] sourceNames, RaporParametresi[] parameters)
        {
            zReportViewerBankaHareketleri.LocalReport.ReportEmbeddedResource = reportName;
            zReportViewerBankaHareketleri.LocalReport.ReportPath = reportName;
            int i = 0;
            zReportViewerBankaHareketleri.LocalReport.DataSources.Clear();
            if (bindingSources != null && sourceNames != null)
                foreach (var source in bindingSources)
                {
                    var ds = new Microsoft.Reporting.WinForms.ReportDataSource(sourceNames.GetValue(i).ToString(), source);
                    zReportViewerBankaHareketleri.LocalReport.DataSources.Add(ds);
                    i++;
                }
            if (parameters != null)
            {
                var par = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                foreach (var param in parameters)
                    par.Add(new Microsoft.Reporting.WinForms.ReportParameter(param.ParameterName, param.ParameterValue.ToString(), false));

                zReportViewerBankaHareketleri.LocalReport.SetParameters(par);
                zReportViewerBankaHareketleri.LocalReport.Refresh();
            }
            zReportViewerBankaHareketleri.RefreshReport();
        }
        /// <summary>
        /// The window caption follows the account name.
        /// </summary>
        protected override string Caption
        {
            get
            {
                return CurrentEntity.Adi;
            }
        }

        /// <summary>
        /// Rebinds on each selection, so the grid shows Banka.Hareketler as it is when the tab
        /// opens.
        /// </summary>
        private void zTabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage.Equals(CariHareketTabPage))
            {
                zEditGridCariHareket.SetBingingList(CurrentEntity.Banka.Hareketler);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Göster button runs zCommandHareketleriGoster, which is also added to the form's
        /// command bar. Grid columns bind to the movement properties by DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TarihClm = new ZDateTimeColumn();
            this.AciklamaClm = new ZTextBoxColumn();
            this.BorcTutariClm = new ZCurrencyBoxColumn();
            this.AlacakTutariClm = new ZCurrencyBoxColumn();
            this.DovizBorcTutariClm = new ZCurrencyBoxColumn();
            this.DovizAlacakTutariClm = new ZCurrencyBoxColumn();
            this.KurTutariClm = new ZCurrencyBoxColumn();
            this.zTabControl1 = new ZTabControl();
            this.HareketFoyleri = new System.Windows.Forms.TabPage();
            this.zReportViewerBankaHareketleri = new ZReportViewer();
            this.zButton1 = new ZButton();
            this.zCommandHareketleriGoster = new ZCommand();
            this.zDateTimeGroupBoxHareketTarihi = new ZDateTimeGroupBox();
            this.CariHareketTabPage = new System.Windows.Forms.TabPage();
            this.zEditGridCariHareket = new ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zTabControl1.SuspendLayout();
            this.HareketFoyleri.SuspendLayout();
            this.CariHareketTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandHareketleriGoster);
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.TarihFormati = default(DateTimeFormat);
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 250;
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
            // DovizBorcTutariClm
            // 
            this.DovizBorcTutariClm.DataPropertyName = "DovizBorcTutari";
            this.DovizBorcTutariClm.HeaderText = "Doviz Borç Tutarı";
            this.DovizBorcTutariClm.Name = "DovizBorcTutariClm";
            this.DovizBorcTutariClm.Scale = 2;
            // 
            // DovizAlacakTutariClm
            // 
            this.DovizAlacakTutariClm.DataPropertyName = "DovizAlacakTutari";
            this.DovizAlacakTutariClm.HeaderText = "Doviz Alacak Tutarı";
            this.DovizAlacakTutariClm.Name = "DovizAlacakTutariClm";
            this.DovizAlacakTutariClm.Scale = 2;
            this.DovizAlacakTutariClm.Width = 110;
            // 
            // KurTutariClm
            // 
            this.KurTutariClm.DataPropertyName = "KurTutari";
            this.KurTutariClm.HeaderText = "Kur Tutarı";
            this.KurTutariClm.Name = "KurTutariClm";
            this.KurTutariClm.Scale = 2;
            // 
            // zTabControl1
            // 
            this.zTabControl1.ActivePageColor = System.Drawing.Color.Empty;
            this.zTabControl1.Controls.Add(this.HareketFoyleri);
            this.zTabControl1.Controls.Add(this.CariHareketTabPage);
            this.zTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.FontColor = System.Drawing.Color.Empty;
            this.zTabControl1.Location = new System.Drawing.Point(0, 0);
            this.zTabControl1.Name = "zTabControl1";
            this.zTabControl1.PageColor = System.Drawing.Color.Empty;
            this.zTabControl1.PageFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.ReadOnly = false;
            this.zTabControl1.SelectedIndex = 0;
            this.zTabControl1.Size = new System.Drawing.Size(1016, 617);
            this.zTabControl1.TabIndex = 0;
            this.zTabControl1.Zorunlu = false;
            this.zTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.zTabControl1_Selected);
            // 
            // HareketFoyleri
            // 
            this.HareketFoyleri.BackColor = System.Drawing.Color.White;
            this.HareketFoyleri.Controls.Add(this.zReportViewerBankaHareketleri);
            this.HareketFoyleri.Controls.Add(this.zButton1);
            this.HareketFoyleri.Controls.Add(this.zDateTimeGroupBoxHareketTarihi);
            this.HareketFoyleri.Location = new System.Drawing.Point(4, 22);
            this.HareketFoyleri.Name = "HareketFoyleri";
            this.HareketFoyleri.Padding = new System.Windows.Forms.Padding(3);
            this.HareketFoyleri.Size = new System.Drawing.Size(1008, 591);
            this.HareketFoyleri.TabIndex = 0;
            this.HareketFoyleri.Text = "Hesap Hareket Föyleri";
            // 
            // zReportViewerBankaHareketleri
            // 
            this.zReportViewerBankaHareketleri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zReportViewerBankaHareketleri.Location = new System.Drawing.Point(6, 106);
            this.zReportViewerBankaHareketleri.Name = "zReportViewerBankaHareketleri";
            this.zReportViewerBankaHareketleri.Size = new System.Drawing.Size(994, 477);
            this.zReportViewerBankaHareketleri.TabIndex = 2;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandHareketleriGoster;
            this.zButton1.Location = new System.Drawing.Point(241, 6);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(73, 94);
            this.zButton1.TabIndex = 1;
            // 
            // zCommandHareketleriGoster
            // 
            this.zCommandHareketleriGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandHareketleriGoster.Name = "zCommandHareketleriGoster";
            this.zCommandHareketleriGoster.ParentForm = this;
            this.zCommandHareketleriGoster.Tag = null;
            this.zCommandHareketleriGoster.Text = "Göster";
            // 
            // zDateTimeGroupBoxHareketTarihi
            // 
            this.zDateTimeGroupBoxHareketTarihi.Baslik = "Hareket Tarihi";
            this.zDateTimeGroupBoxHareketTarihi.Kapali = false;
            this.zDateTimeGroupBoxHareketTarihi.Location = new System.Drawing.Point(8, 6);
            this.zDateTimeGroupBoxHareketTarihi.Name = "zDateTimeGroupBoxHareketTarihi";
            this.zDateTimeGroupBoxHareketTarihi.Size = new System.Drawing.Size(212, 94);
            this.zDateTimeGroupBoxHareketTarihi.TabIndex = 0;
            this.zDateTimeGroupBoxHareketTarihi.TarihFormati = default(DateTimeFormat);
            // 
            // CariHareketTabPage
            // 
            this.CariHareketTabPage.BackColor = System.Drawing.Color.White;
            this.CariHareketTabPage.Controls.Add(this.zEditGridCariHareket);
            this.CariHareketTabPage.Location = new System.Drawing.Point(4, 22);
            this.CariHareketTabPage.Name = "CariHareketTabPage";
            this.CariHareketTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CariHareketTabPage.Size = new System.Drawing.Size(1008, 591);
            this.CariHareketTabPage.TabIndex = 1;
            this.CariHareketTabPage.Text = "Cari Hareket (Geçici)";
            // 
            // zEditGridCariHareket
            // 
            this.zEditGridCariHareket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridCariHareket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TarihClm,
            this.AciklamaClm,
            this.BorcTutariClm,
            this.AlacakTutariClm,
            this.DovizBorcTutariClm,
            this.DovizAlacakTutariClm,
            this.KurTutariClm});
            this.zEditGridCariHareket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridCariHareket.Location = new System.Drawing.Point(3, 3);
            this.zEditGridCariHareket.Name = "zEditGridCariHareket";
            this.zEditGridCariHareket.Size = new System.Drawing.Size(1002, 585);
            this.zEditGridCariHareket.TabIndex = 0;
            // 
            // BankaCariHesapEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTabControl1);
            this.Name = "BankaCariHesapEditForm";
            this.Text = "Banka Cari Hesabı";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zTabControl1.ResumeLayout(false);
            this.HareketFoyleri.ResumeLayout(false);
            this.CariHareketTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
