/*
 * Lists institutions with unpaid receivables for an optional institution, optional delivery dates,
 * or an age bucket. The show command turns the filter controls into a WHERE clause and parameters,
 * runs a grouped query and binds the rows to the grid. The print command sends whatever rows the
 * grid holds to a report viewer, so the printout follows the last show run, not the current filter
 * settings. AfterInitialize must run before either command responds, since it is where their
 * handlers are attached.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.Comm;
using CoreControls.Forms.ReportViewer;
using Core.Model;
using Core.Model.Db;
using NordeZa.Entity.Muhasebe.Raporlama;
using CoreControls.Controls;
using CoreControls.Forms;
using CoreControls.Controls.Grid;

namespace ZaltaRio.Forms.Muhasebe.Raporlar
{
    public class CariHesapBorcAlacakRapor : BaseForm
    {
        private IContainer components;
        private ZGroupBox zGroupBox1;
        private ZDateTimeGroupBox zDateTimeGroupBox1;
        private ZCommand zCommandGoster;
        private ZRadioButton zRadioButton6AydanFazla;
        private ZRadioButton zRadioButton6Aydir;
        private ZRadioButton zRadioButton5Aydir;
        private ZRadioButton zRadioButton4Aydir;
        private ZRadioButton zRadioButton3Aydir;
        private ZRadioButton zRadioButton2Aydir;
        private ZRadioButton zRadioButton1Aydir;
        private ZButton zButton1;
        private ZListGrid zListGrid1;
        private ZTextBoxColumn KoduClm;
        private ZTextBoxColumn AdiClm;
        private ZTextBoxColumn TarihClm;
        private ZTextBoxColumn TelClm;
        private ZCurrencyBoxColumn TahakkukTutariClm;
        private ZCurrencyBoxColumn TahsilTutariClm;
        private ZTextBoxColumn TeslimEdildiClm;
        private ZCurrencyBoxColumn KalanTutarClm;
        private ZLabel zLabel1;
        private ZSelectedTextBox zSelectedTextBoxCariHesap;
        private ZButton zButton2;
        private ZCommand zCommandKurumBazindaYazdir;

        #region constructors
        public CariHesapBorcAlacakRapor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The handlers are attached after base setup rather than in InitializeComponent, so the
        /// two commands do nothing until this runs.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
            zCommandKurumBazindaYazdir.Execute += new EventHandler(zCommandKurumBazindaYazdir_Execute);
        }

        /// <summary>
        /// Nothing is queried here: the grid's current DataSource is passed as the report's single
        /// dataset, under the name the report file uses to find its rows.
        /// </summary>
        private void zCommandKurumBazindaYazdir_Execute(object sender, EventArgs e)
        {
            ZReportViewer frm = new ZReportViewer();
            frm.SetReportParameters(NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "CariHesapBorcAlacakKurumBazinda.rdlc", new[] { zListGrid1.DataSource }, new[] { "NordeZa_Entity_Muhasebe_Raporlama_AlacakTakipRapor" });
            frm.ShowDialog();
        }
        private void zCommandGoster_Execute(object sender, EventArgs e)
        {
            var w = "";
            var parameter = new Core.Model.Db.DataParameterCollection();
            if (!zSelectedTextBoxCariHesap.IsNull())
            {
                w += " AK.KURUM_ID = @pKurumId ";
                parameter.Add("pKurumId", zSelectedTextBoxCariHesap.SelectedValue.IdValue);
            }
            // DateTime.MinValue marks an empty bound, and each bound is checked on its own, so a
            // range can be open at either end.
            if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
            {
                if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                w += " GONDERME_TARIHI >= @pTaih1";
                parameter.Add("pTaih1", zDateTimeGroupBox1.Tarih1);
            }
            if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
            {
                if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                w += " GONDERME_TARIHI <= @pTaih2";
                parameter.Add("pTaih2", zDateTimeGroupBox1.Tarih2);
            }
            // The age buckets are read only when the date box is empty, so explicit dates override
            // the radio buttons. The bucket windows use the database server's clock through
            // GETDATE, not the client's.
            if (zDateTimeGroupBox1.IsNull)
            {
                if (zRadioButton1Aydir.Checked)
                {
                    if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                    w += " GONDERME_TARIHI <= GETDATE() AND GONDERME_TARIHI >= DATEADD(MONTH,-1,GETDATE()) ";
                }
                if (zRadioButton2Aydir.Checked)
                {
                    if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                    w += " GONDERME_TARIHI <= GETDATE() AND GONDERME_TARIHI >= DATEADD(MONTH,-2,GETDATE()) ";
                }
                if (zRadioButton3Aydir.Checked)
                {
                    if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                    // For the three-month bucket, a record sent two months ago is kept, while one
                    // sent four months ago is dropped.
                    w += " GONDERME_TARIHI <= GETDATE() AND GONDERME_TARIHI >= DATEADD(MONTH,-3,GETDATE()) ";
                }
                if (zRadioButton4Aydir.Checked)
                {
                    if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                    w += " GONDERME_TARIHI <= GETDATE() AND GONDERME_TARIHI >= DATEADD(MONTH,-4,GETDATE()) ";
                }
                if (zRadioButton5Aydir.Checked)
                {
                    if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                    w += " GONDERME_TARIHI <= GETDATE() AND GONDERME_TARIHI >= DATEADD(MONTH,-5,GETDATE()) ";
                }
                if (zRadioButton6Aydir.Checked)
                {
                    if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                    w += " GONDERME_TARIHI <= GETDATE() AND GONDERME_TARIHI >= DATEADD(MONTH,-6,GETDATE()) ";
                }
                if (zRadioButton6AydanFazla.Checked)
                {
                    if (!string.IsNullOrEmpty(w)) { w += " AND "; }
                    // This bucket keeps only records sent on or before six months ago, the
                    // opposite side of the six-month window above.
                    w += " GONDERME_TARIHI <= DATEADD(MONTH,-6,GETDATE()) ";
                }
            }
            // With no conditions at all, no WHERE is added and every institution with an open
            // balance is listed.
            if (!string.IsNullOrEmpty(w)) { w = " WHERE " + w; }
            // Invoices are summed per delivery record of an institution. The payment is
            // subtracted once per group, not per invoice: invoices of 400 and 600 with a payment
            // of 700 give 1000 billed and 300 remaining. HAVING drops groups with nothing left to
            // collect, so fully paid or overpaid ones never appear. A missing payment counts as
            // zero in the remainder, and a missing delivery flag shows as 'H'.
            var query = @"select 
                            AK.KURUM_ADI AS Adi,
                            AK.KURUM_KOD Kodu,
                            AK.TEL as Tel,
                            GONDERME_TARIHI as GondermeTarihi,
                            SUM(ISNULL(FAT_GENEL_TOPLAM,0)) as TahakkukTutari,
                            ODEME_TUTARI as TahsilTutari,
                            SUM(ISNULL(FAT_GENEL_TOPLAM,0)) - ISNULL(ODEME_TUTARI,0) as KalanTutar,
                            ISNULL(GONDERILDI,'H') as TeslimEdildi from 
                            ANLASMALI_KURUM AK (NOLOCK)
                            INNER JOIN 
                            FATURA_TESLIM_TAKIP FT (NOLOCK) ON FT.KURUM_ID = AK.KURUM_ID
                            INNER JOIN 
                            FATURA F (NOLOCK) ON F.FATURA_TESLIM_ID = FT.ID
                            " + w + @"
                            GROUP BY
                            FT.ID,AK.KURUM_ADI,AK.KURUM_KOD,AK.TEL,GONDERME_TARIHI,ODEME_TUTARI,GONDERILDI
                            HAVING SUM(ISNULL(FAT_GENEL_TOPLAM,0)) - ISNULL(ODEME_TUTARI,0) > 0                            
                            ORDER BY AK.KURUM_ADI";
            // The column aliases in the query must match the property names of the result type and
            // the DataPropertyName of each grid column, or the values will not show.
            var sonuc = Core.Model.Service.RunCustomQuery<AlacakTakipRapor>(query, parameter, null);
            // The bound list also becomes what the print command sends to the report.
            zListGrid1.SetBingingList(sonuc);
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Both commands are added to the form's command bar and bound to a button each. The show
        /// command also answers F3 and the form's accept key. The date box, institution picker and
        /// radio buttons here are the inputs that the show handler reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.KoduClm = new ZTextBoxColumn();
            this.AdiClm = new ZTextBoxColumn();
            this.TarihClm = new ZTextBoxColumn();
            this.TelClm = new ZTextBoxColumn();
            this.TahakkukTutariClm = new ZCurrencyBoxColumn();
            this.TahsilTutariClm = new ZCurrencyBoxColumn();
            this.TeslimEdildiClm = new ZTextBoxColumn();
            this.KalanTutarClm = new ZCurrencyBoxColumn();
            this.zGroupBox1 = new ZGroupBox();
            this.zButton2 = new ZButton();
            this.zCommandKurumBazindaYazdir = new ZCommand();
            this.zLabel1 = new ZLabel();
            this.zSelectedTextBoxCariHesap = new ZSelectedTextBox();
            this.zRadioButton6AydanFazla = new ZRadioButton();
            this.zRadioButton6Aydir = new ZRadioButton();
            this.zRadioButton5Aydir = new ZRadioButton();
            this.zRadioButton4Aydir = new ZRadioButton();
            this.zRadioButton3Aydir = new ZRadioButton();
            this.zRadioButton2Aydir = new ZRadioButton();
            this.zRadioButton1Aydir = new ZRadioButton();
            this.zButton1 = new ZButton();
            this.zCommandGoster = new ZCommand();
            this.zDateTimeGroupBox1 = new ZDateTimeGroupBox();
            this.zListGrid1 = new ZListGrid();
            this.zGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKurumBazindaYazdir);
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.Editable = false;
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Kurum Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "GondermeTarihi";
            this.TarihClm.Editable = false;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.Width = 80;
            // 
            // TelClm
            // 
            this.TelClm.DataPropertyName = "Tel";
            this.TelClm.Editable = false;
            this.TelClm.HeaderText = "Kurum Tel";
            this.TelClm.Name = "TelClm";
            this.TelClm.Width = 80;
            // 
            // TahakkukTutariClm
            // 
            this.TahakkukTutariClm.DataPropertyName = "TahakkukTutari";
            this.TahakkukTutariClm.Editable = false;
            this.TahakkukTutariClm.HeaderText = "Tahakkuk Tutarı";
            this.TahakkukTutariClm.Name = "TahakkukTutariClm";
            this.TahakkukTutariClm.Scale = 2;
            // 
            // TahsilTutariClm
            // 
            this.TahsilTutariClm.DataPropertyName = "TahsilTutari";
            this.TahsilTutariClm.Editable = false;
            this.TahsilTutariClm.HeaderText = "Tahsil Tutarı";
            this.TahsilTutariClm.Name = "TahsilTutariClm";
            this.TahsilTutariClm.Scale = 2;
            // 
            // TeslimEdildiClm
            // 
            this.TeslimEdildiClm.DataPropertyName = "TeslimEdildi";
            this.TeslimEdildiClm.Editable = false;
            this.TeslimEdildiClm.HeaderText = "Teslim Edildi";
            this.TeslimEdildiClm.Name = "TeslimEdildiClm";
            // 
            // KalanTutarClm
            // 
            this.KalanTutarClm.DataPropertyName = "KalanTutar";
            this.KalanTutarClm.Editable = false;
            this.KalanTutarClm.HeaderText = "Kalan Tutar";
            this.KalanTutarClm.Name = "KalanTutarClm";
            this.KalanTutarClm.Scale = 2;
            this.KalanTutarClm.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.Controls.Add(this.zButton2);
            this.zGroupBox1.Controls.Add(this.zLabel1);
            this.zGroupBox1.Controls.Add(this.zSelectedTextBoxCariHesap);
            this.zGroupBox1.Controls.Add(this.zRadioButton6AydanFazla);
            this.zGroupBox1.Controls.Add(this.zRadioButton6Aydir);
            this.zGroupBox1.Controls.Add(this.zRadioButton5Aydir);
            this.zGroupBox1.Controls.Add(this.zRadioButton4Aydir);
            this.zGroupBox1.Controls.Add(this.zRadioButton3Aydir);
            this.zGroupBox1.Controls.Add(this.zRadioButton2Aydir);
            this.zGroupBox1.Controls.Add(this.zRadioButton1Aydir);
            this.zGroupBox1.Controls.Add(this.zButton1);
            this.zGroupBox1.Controls.Add(this.zDateTimeGroupBox1);
            this.zGroupBox1.Location = new Point(12, 12);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new Size(992, 140);
            this.zGroupBox1.TabIndex = 0;
            this.zGroupBox1.TabStop = false;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandKurumBazindaYazdir;
            this.zButton2.Location = new Point(879, 98);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new Size(107, 34);
            this.zButton2.TabIndex = 11;
            // 
            // zCommandKurumBazindaYazdir
            // 
            this.zCommandKurumBazindaYazdir.IconImage = ZaltaRio.Properties.Resources.print;
            this.zCommandKurumBazindaYazdir.Name = "zCommandKurumBazindaYazdir";
            this.zCommandKurumBazindaYazdir.ParentForm = this;
            this.zCommandKurumBazindaYazdir.Tag = null;
            this.zCommandKurumBazindaYazdir.Text = "Kurum Bazında Yazdır";
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new Point(513, 18);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new Size(59, 13);
            this.zLabel1.TabIndex = 10;
            this.zLabel1.Text = "Cari Hesap";
            // 
            // zSelectedTextBoxCariHesap
            // 
            this.zSelectedTextBoxCariHesap.DisplayField = "Adi";
            this.zSelectedTextBoxCariHesap.Location = new Point(513, 32);
            this.zSelectedTextBoxCariHesap.Name = "zSelectedTextBoxCariHesap";
            this.zSelectedTextBoxCariHesap.NullText = "<Boş>";
            this.zSelectedTextBoxCariHesap.SearchProperty = "Adi";
            this.zSelectedTextBoxCariHesap.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
            this.zSelectedTextBoxCariHesap.Size = new Size(345, 20);
            this.zSelectedTextBoxCariHesap.TabIndex = 9;
            // 
            // zRadioButton6AydanFazla
            // 
            this.zRadioButton6AydanFazla.AutoSize = true;
            this.zRadioButton6AydanFazla.Location = new Point(257, 117);
            this.zRadioButton6AydanFazla.Name = "zRadioButton6AydanFazla";
            this.zRadioButton6AydanFazla.ReadOnly = false;
            this.zRadioButton6AydanFazla.Size = new Size(238, 17);
            this.zRadioButton6AydanFazla.TabIndex = 8;
            this.zRadioButton6AydanFazla.TabStop = true;
            this.zRadioButton6AydanFazla.Text = "6 Aydan Fazla Tahsilatı Yapılmayan Alacaklar";
            this.zRadioButton6AydanFazla.UseVisualStyleBackColor = true;
            this.zRadioButton6AydanFazla.Zorunlu = false;
            // 
            // zRadioButton6Aydir
            // 
            this.zRadioButton6Aydir.AutoSize = true;
            this.zRadioButton6Aydir.Location = new Point(257, 98);
            this.zRadioButton6Aydir.Name = "zRadioButton6Aydir";
            this.zRadioButton6Aydir.ReadOnly = false;
            this.zRadioButton6Aydir.Size = new Size(203, 17);
            this.zRadioButton6Aydir.TabIndex = 7;
            this.zRadioButton6Aydir.TabStop = true;
            this.zRadioButton6Aydir.Text = "6 Aydır Tahsilatı Yapılmayan Alacaklar";
            this.zRadioButton6Aydir.UseVisualStyleBackColor = true;
            this.zRadioButton6Aydir.Zorunlu = false;
            // 
            // zRadioButton5Aydir
            // 
            this.zRadioButton5Aydir.AutoSize = true;
            this.zRadioButton5Aydir.Location = new Point(257, 80);
            this.zRadioButton5Aydir.Name = "zRadioButton5Aydir";
            this.zRadioButton5Aydir.ReadOnly = false;
            this.zRadioButton5Aydir.Size = new Size(203, 17);
            this.zRadioButton5Aydir.TabIndex = 6;
            this.zRadioButton5Aydir.TabStop = true;
            this.zRadioButton5Aydir.Text = "5 Aydır Tahsilatı Yapılmayan Alacaklar";
            this.zRadioButton5Aydir.UseVisualStyleBackColor = true;
            this.zRadioButton5Aydir.Zorunlu = false;
            // 
            // zRadioButton4Aydir
            // 
            this.zRadioButton4Aydir.AutoSize = true;
            this.zRadioButton4Aydir.Location = new Point(257, 63);
            this.zRadioButton4Aydir.Name = "zRadioButton4Aydir";
            this.zRadioButton4Aydir.ReadOnly = false;
            this.zRadioButton4Aydir.Size = new Size(203, 17);
            this.zRadioButton4Aydir.TabIndex = 5;
            this.zRadioButton4Aydir.TabStop = true;
            this.zRadioButton4Aydir.Text = "4 Aydır Tahsilatı Yapılmayan Alacaklar";
            this.zRadioButton4Aydir.UseVisualStyleBackColor = true;
            this.zRadioButton4Aydir.Zorunlu = false;
            // 
            // zRadioButton3Aydir
            // 
            this.zRadioButton3Aydir.AutoSize = true;
            this.zRadioButton3Aydir.Location = new Point(257, 45);
            this.zRadioButton3Aydir.Name = "zRadioButton3Aydir";
            this.zRadioButton3Aydir.ReadOnly = false;
            this.zRadioButton3Aydir.Size = new Size(203, 17);
            this.zRadioButton3Aydir.TabIndex = 4;
            this.zRadioButton3Aydir.TabStop = true;
            this.zRadioButton3Aydir.Text = "3 Aydır Tahsilatı Yapılmayan Alacaklar";
            this.zRadioButton3Aydir.UseVisualStyleBackColor = true;
            this.zRadioButton3Aydir.Zorunlu = false;
            // 
            // zRadioButton2Aydir
            // 
            this.zRadioButton2Aydir.AutoSize = true;
            this.zRadioButton2Aydir.Location = new Point(257, 27);
            this.zRadioButton2Aydir.Name = "zRadioButton2Aydir";
            this.zRadioButton2Aydir.ReadOnly = false;
            this.zRadioButton2Aydir.Size = new Size(203, 17);
            this.zRadioButton2Aydir.TabIndex = 3;
            this.zRadioButton2Aydir.TabStop = true;
            this.zRadioButton2Aydir.Text = "2 Aydır Tahsilatı Yapılmayan Alacaklar";
            this.zRadioButton2Aydir.UseVisualStyleBackColor = true;
            this.zRadioButton2Aydir.Zorunlu = false;
            // 
            // zRadioButton1Aydir
            // 
            this.zRadioButton1Aydir.AutoSize = true;
            this.zRadioButton1Aydir.Location = new Point(257, 10);
            this.zRadioButton1Aydir.Name = "zRadioButton1Aydir";
            this.zRadioButton1Aydir.ReadOnly = false;
            this.zRadioButton1Aydir.Size = new Size(203, 17);
            this.zRadioButton1Aydir.TabIndex = 2;
            this.zRadioButton1Aydir.TabStop = true;
            this.zRadioButton1Aydir.Text = "1 Aydır Tahsilatı Yapılmayan Alacaklar";
            this.zRadioButton1Aydir.UseVisualStyleBackColor = true;
            this.zRadioButton1Aydir.Zorunlu = false;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new Point(897, 19);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new Size(89, 34);
            this.zButton1.TabIndex = 1;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.ShortcutKey = Keys.F3;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Baslik = "Fatura Teslim Tarihleri";
            this.zDateTimeGroupBox1.Location = new Point(7, 17);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new Size(220, 98);
            this.zDateTimeGroupBox1.TabIndex = 0;
            this.zDateTimeGroupBox1.TarihFormati = DateTimeFormat.Tarih;
            // 
            // zListGrid1
            // 
            this.zListGrid1.AramaYapilsin = true;
            this.zListGrid1.BorderStyle = BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new DataGridViewColumn[] {
            this.KoduClm,
            this.AdiClm,
            this.TelClm,
            this.TarihClm,
            this.TahakkukTutariClm,
            this.TahsilTutariClm,
            this.KalanTutarClm,
            this.TeslimEdildiClm});
            this.zListGrid1.Location = new Point(12, 158);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.ReadOnly = true;
            this.zListGrid1.ShowSubTotals = true;
            this.zListGrid1.Size = new Size(992, 571);
            this.zListGrid1.TabIndex = 1;
            // 
            // CariHesapBorcAlacakRapor
            // 
            this.AcceptCommand = this.zCommandGoster;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1016, 741);
            this.Controls.Add(this.zListGrid1);
            this.Controls.Add(this.zGroupBox1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "CariHesapBorcAlacakRapor";
            this.Text = "Cari Hesap Boç Alacak Raporu";
            this.WindowState = FormWindowState.Maximized;
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
