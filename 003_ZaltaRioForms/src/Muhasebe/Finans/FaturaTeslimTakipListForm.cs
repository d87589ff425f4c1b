/*
 * A list screen for invoice delivery tracking records. The side panel collects an optional account
 * and two optional date ranges. The Göster command turns them into one chained Filtre and reads
 * matching FaturaTeslimTakip records through Service. If the balance box is checked, it keeps only
 * rows with a balance above zero, then binds the result to the grid. Listele returns whatever the
 * last search loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Expando;
using CoreControls.Controls.Comm;
using CoreControls;
using CoreControls.Forms;
using CoreControls.Controls.Grid;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.Muhasebe.Finans
{ 
    public class FaturaTeslimTakipListForm : ListFormExpando
    {
        private System.ComponentModel.IContainer components;

        private ZCommand zCommandGoster;
        private Expando expandoFaturaBilgi;
        private ZDateTimeGroupBox zDateTimeGroupBoxKurumaTeslimTarihi;
        private ZCheckBox zCheckBoxBakiyesiOlanlar;
        private ZLabel zLabel4;
        private ZSelectedTextBox zSelectedTextBoxCariHesap;
        private ZButton zButton1;
        private ZButton zButton3;
        private ZDateTimeGroupBox zDateTimeGroupBoxMudurlugeTeslimTarihi;
      

        private ZTextBoxColumn CariHesapClm;
        private ZTextBoxColumn OlusturmaTarihiClm;
        private ZTextBoxColumn GondermeTarihiClm;
        private ZTextBoxColumn MudurlugeTeslimTarihiClm;
        private ZTextBoxColumn FaturaSayisiClm;
        private ZTextBoxColumn OlusturanKullaniciClm;
        private ZTextBoxColumn GonderenKullaniciClm;
        private ZTextBoxColumn MudurlugeTeslimEdenClm;
        private ZCurrencyBoxColumn TutarClm;
        private ZCurrencyBoxColumn KalanTutarClm;

        private ZCurrencyBoxColumn OdemeTutariClm;
        private ZTextBoxColumn OdemeTarihiClm;
        private ZTextBoxColumn KilitliClm;
        private ZTextBoxColumn KilitleyenKullaniciClm;

        /// <summary>
        /// Starts empty so Listele has a list before any search; each search replaces it with a new
        /// collection rather than adding to it.
        /// </summary>
        EntityList<FaturaTeslimTakip> list = new EntityList<FaturaTeslimTakip>();

        public FaturaTeslimTakipListForm()
            :base()
        {
            InitializeComponent();
        }

        public override IEntityList Listele()
        {
                return list;
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The same handler runs from the command list and from zButton1, which is bound to
            // this command in InitializeComponent.
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
        }

        private void zCommandGoster_Execute(object sender, EventArgs e)
        {
            // Stays null when no criterion is set; the first criterion found creates the filter
            // and each later one is joined to it with Ve.
            Filtre f = null;

            if (!zSelectedTextBoxCariHesap.IsNull())
            {
                // Filters on the CariHesap property with the selected value, while the grid column
                // shows CariHesap.Adi.
                f = new Filtre("CariHesap", FiltreTipleri.Esit, zSelectedTextBoxCariHesap.SelectedValue);
            }
            if (!zDateTimeGroupBoxKurumaTeslimTarihi.IsNull)
            {
                // Tarih1 is an inclusive lower bound and Tarih2 an inclusive upper bound; a side
                // left at DateTime.MinValue is skipped. For example, with only Tarih1 set to 1
                // March, the filter is just GondermeTarihi >= 1 March.
                if (zDateTimeGroupBoxKurumaTeslimTarihi.Tarih1 > DateTime.MinValue)
                {
                    if (f == null)
                        f = new Filtre(GondermeTarihiClm.DataPropertyName, FiltreTipleri.BuyukEsit, zDateTimeGroupBoxKurumaTeslimTarihi.Tarih1);
                    else
                        f.Ve(GondermeTarihiClm.DataPropertyName, FiltreTipleri.BuyukEsit, zDateTimeGroupBoxKurumaTeslimTarihi.Tarih1);
                }
                if (zDateTimeGroupBoxKurumaTeslimTarihi.Tarih2 > DateTime.MinValue)
                {
                    if (f == null)
                        f = new Filtre(GondermeTarihiClm.DataPropertyName, FiltreTipleri.KucukEsit, zDateTimeGroupBoxKurumaTeslimTarihi.Tarih2);
                    else
                        f.Ve(GondermeTarihiClm.DataPropertyName, FiltreTipleri.KucukEsit, zDateTimeGroupBoxKurumaTeslimTarihi.Tarih2);
                }
            }

            // Same range logic for the directorate delivery date; both blocks take the field name
            // from the column's DataPropertyName, so changing that name changes the filter too.
            if (!zDateTimeGroupBoxMudurlugeTeslimTarihi.IsNull)
            {
                if (zDateTimeGroupBoxMudurlugeTeslimTarihi.Tarih1 > DateTime.MinValue)
                {
                    if (f == null)
                        f = new Filtre(MudurlugeTeslimTarihiClm.DataPropertyName, FiltreTipleri.BuyukEsit, zDateTimeGroupBoxMudurlugeTeslimTarihi.Tarih1);
                    else
                        f.Ve(MudurlugeTeslimTarihiClm.DataPropertyName, FiltreTipleri.BuyukEsit, zDateTimeGroupBoxMudurlugeTeslimTarihi.Tarih1);
                }
                if (zDateTimeGroupBoxMudurlugeTeslimTarihi.Tarih2 > DateTime.MinValue)
                {
                    if (f == null)
                        f = new Filtre(MudurlugeTeslimTarihiClm.DataPropertyName, FiltreTipleri.KucukEsit, zDateTimeGroupBoxMudurlugeTeslimTarihi.Tarih2);
                    else
                        f.Ve(MudurlugeTeslimTarihiClm.DataPropertyName, FiltreTipleri.KucukEsit, zDateTimeGroupBoxMudurlugeTeslimTarihi.Tarih2);
                }
            }

            
            list = Service.ReadCollection<FaturaTeslimTakip>(f, true);

            // Applied to the loaded list after the read; a balance of exactly 0 is dropped because
            // the test is strictly greater than 0.0m.
            if (zCheckBoxBakiyesiOlanlar.Checked)
                list.Filtrele(new Filtre(KalanTutarClm.DataPropertyName, FiltreTipleri.Buyuk, 0.0m));

            // Rebinds the grid to the new list.
            zGrid.SetBingingList<FaturaTeslimTakip>(list);
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.FaturaTeslimTakip"; }
        }

        public override EditForm EditForm
        {
            // Returns a fresh edit form instance on every read.
            get { return new FaturaTeslimTakipEditForm(); }
        }



    
    
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName here doubles as a filter field for the search handler.
        /// zButton3 runs the inherited ZCommandYazdir command.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OdemeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.OdemeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KilitliClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KilitleyenKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KalanTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.OlusturmaTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GondermeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MudurlugeTeslimTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaSayisiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.OlusturanKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GonderenKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MudurlugeTeslimEdenClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
          
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.expandoFaturaBilgi = new CoreControls.Controls.Expando.Expando();
            this.zDateTimeGroupBoxKurumaTeslimTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zCheckBoxBakiyesiOlanlar = new CoreControls.Controls.ZCheckBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxCariHesap = new CoreControls.Controls.ZSelectedTextBox();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandoFaturaBilgi)).BeginInit();
            this.expandoFaturaBilgi.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskPane1
            // 
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new Expando[] {
            this.expandoFaturaBilgi});
            this.taskPane1.Margin = new System.Windows.Forms.Padding(0);
            this.taskPane1.Size = new System.Drawing.Size(250, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 250;
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CariHesapClm,
            this.OlusturmaTarihiClm,
            this.GondermeTarihiClm,
            this.MudurlugeTeslimTarihiClm,
            this.TutarClm,
            this.KalanTutarClm,
            this.FaturaSayisiClm,
            this.OlusturanKullaniciClm,
            this.GonderenKullaniciClm,
            this.MudurlugeTeslimEdenClm,
            this.OdemeTutariClm,
            this.OdemeTarihiClm,
            this.KilitliClm,
            this.KilitleyenKullaniciClm});
            this.zGrid.ShowSubTotals = true;
            this.zGrid.Size = new System.Drawing.Size(762, 617);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            // 
            // OdemeTutariClm
            // 
            this.OdemeTutariClm.DataPropertyName = "OdemeTutari";
            this.OdemeTutariClm.HeaderText = "Ödeme Tutarı";
            this.OdemeTutariClm.Name = "OdemeTutariClm";
            this.OdemeTutariClm.Scale = 2;
            // 
            // OdemeTarihiClm
            // 
            this.OdemeTarihiClm.DataPropertyName = "OdemeTarihi";
            this.OdemeTarihiClm.HeaderText = "Ödeme Tarihi";
            this.OdemeTarihiClm.Name = "OdemeTarihiClm";
            // 
            // KilitliClm
            // 
            this.KilitliClm.DataPropertyName = "Kilitli";
            this.KilitliClm.HeaderText = "Kilitli";
            this.KilitliClm.Name = "KilitliClm";
            this.KilitliClm.Width = 50;
            // 
            // KilitleyenKullaniciClm
            // 
            this.KilitleyenKullaniciClm.DataPropertyName = "KilitleyenKullanici";
            this.KilitleyenKullaniciClm.HeaderText = "Kilitleyen Kullanıcı";
            this.KilitleyenKullaniciClm.Name = "KilitleyenKullaniciClm";
            // 
            // KalanTutarClm
            // 
            this.KalanTutarClm.DataPropertyName = "KalanTutar";
            this.KalanTutarClm.HeaderText = "Bakiye Tutarı";
            this.KalanTutarClm.Name = "KalanTutarClm";
            this.KalanTutarClm.Scale = 2;
            // 
            // CariHesapClm
            // 
            this.CariHesapClm.DataPropertyName = "CariHesap.Adi";
            this.CariHesapClm.HeaderText = "Cari Hesap";
            this.CariHesapClm.Name = "CariHesapClm";
            this.CariHesapClm.Width = 300;
            // 
            // OlusturmaTarihiClm
            // 
            this.OlusturmaTarihiClm.DataPropertyName = "OlusturmaTarihi";
            this.OlusturmaTarihiClm.HeaderText = "Oluşturma Tarihi";
            this.OlusturmaTarihiClm.Name = "OlusturmaTarihiClm";
            // 
            // GondermeTarihiClm
            // 
            this.GondermeTarihiClm.DataPropertyName = "GondermeTarihi";
            this.GondermeTarihiClm.HeaderText = "Kuruma Teslim Tarihi";
            this.GondermeTarihiClm.Name = "GondermeTarihiClm";
            // 
            // MudurlugeTeslimTarihiClm
            // 
            this.MudurlugeTeslimTarihiClm.DataPropertyName = "MudurlugeTeslimTarihi";
            this.MudurlugeTeslimTarihiClm.HeaderText = "Müdürlü'ğe Teslim Tarihi";
            this.MudurlugeTeslimTarihiClm.Name = "MudurlugeTeslimTarihiClm";
            // 
            // FaturaSayisiClm
            // 
            this.FaturaSayisiClm.DataPropertyName = "FaturaSayisi";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.FaturaSayisiClm.DefaultCellStyle = dataGridViewCellStyle26;
            this.FaturaSayisiClm.HeaderText = "Fatura Sayısı";
            this.FaturaSayisiClm.Name = "FaturaSayisiClm";
            // 
            // OlusturanKullaniciClm
            // 
            this.OlusturanKullaniciClm.DataPropertyName = "OlusturanKullanici";
            this.OlusturanKullaniciClm.HeaderText = "Oluştururan";
            this.OlusturanKullaniciClm.Name = "OlusturanKullaniciClm";
            // 
            // GonderenKullaniciClm
            // 
            this.GonderenKullaniciClm.DataPropertyName = "GonderenKullanici";
            this.GonderenKullaniciClm.HeaderText = "Kuruma Teslim Eden";
            this.GonderenKullaniciClm.Name = "GonderenKullaniciClm";
            // 
            // MudurlugeTeslimEdenClm
            // 
            this.MudurlugeTeslimEdenClm.DataPropertyName = "MudurlugeTeslimEden";
            this.MudurlugeTeslimEdenClm.HeaderText = "Müdürlü\'ğe Teslim Eden";
            this.MudurlugeTeslimEdenClm.Name = "MudurlugeTeslimEdenClm";
            // 
            // TutarClm
            // 
            this.TutarClm.DataPropertyName = "Tutar";
            this.TutarClm.HeaderText = "Tutar";
            this.TutarClm.Name = "TutarClm";
            this.TutarClm.Scale = 2;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // expandoFaturaBilgi
            // 
            this.expandoFaturaBilgi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.expandoFaturaBilgi.CustomHeaderSettings.GradientOffset = 1F;
            this.expandoFaturaBilgi.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoFaturaBilgi.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expandoFaturaBilgi.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expandoFaturaBilgi.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expandoFaturaBilgi.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expandoFaturaBilgi.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expandoFaturaBilgi.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expandoFaturaBilgi.CustomHeaderSettings.TitleGradient = true;
            this.expandoFaturaBilgi.CustomHeaderSettings.TitleRadius = 3;
            this.expandoFaturaBilgi.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoFaturaBilgi.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
            this.expandoFaturaBilgi.ExpandedHeight = 400;
            this.expandoFaturaBilgi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expandoFaturaBilgi.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zDateTimeGroupBoxKurumaTeslimTarihi,
            this.zCheckBoxBakiyesiOlanlar,
            this.zLabel4,
            this.zSelectedTextBoxCariHesap,
            this.zButton1,
            this.zButton3,
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi});
            this.expandoFaturaBilgi.Location = new System.Drawing.Point(12, 12);
            this.expandoFaturaBilgi.Name = "expandoFaturaBilgi";
            this.expandoFaturaBilgi.Size = new System.Drawing.Size(226, 400);
            this.expandoFaturaBilgi.TabIndex = 3;
            this.expandoFaturaBilgi.Text = "Fatura Bilgilerine Göre";
            // 
            // zDateTimeGroupBoxKurumaTeslimTarihi
            // 
            this.zDateTimeGroupBoxKurumaTeslimTarihi.Baslik = "Kuruma Teslim Tarihi";
            this.zDateTimeGroupBoxKurumaTeslimTarihi.Kapali = false;
            this.zDateTimeGroupBoxKurumaTeslimTarihi.Location = new System.Drawing.Point(7, 110);
            this.zDateTimeGroupBoxKurumaTeslimTarihi.Name = "zDateTimeGroupBoxKurumaTeslimTarihi";
            this.zDateTimeGroupBoxKurumaTeslimTarihi.Size = new System.Drawing.Size(214, 101);
            this.zDateTimeGroupBoxKurumaTeslimTarihi.TabIndex = 21;
            this.zDateTimeGroupBoxKurumaTeslimTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.TariheGoreArama;
            // 
            // zCheckBoxBakiyesiOlanlar
            // 
            this.zCheckBoxBakiyesiOlanlar.LabelText = "Bakiyesi Olanlar";
            this.zCheckBoxBakiyesiOlanlar.Location = new System.Drawing.Point(7, 76);
            this.zCheckBoxBakiyesiOlanlar.Name = "zCheckBoxBakiyesiOlanlar";
            this.zCheckBoxBakiyesiOlanlar.Size = new System.Drawing.Size(104, 20);
            this.zCheckBoxBakiyesiOlanlar.TabIndex = 20;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(8, 37);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(75, 12);
            this.zLabel4.TabIndex = 8;
            this.zLabel4.Text = "Cari Hesap";
            // 
            // zSelectedTextBoxCariHesap
            // 
            this.zSelectedTextBoxCariHesap.DisplayField = "Adi";
            this.zSelectedTextBoxCariHesap.FieldName = "";
            this.zSelectedTextBoxCariHesap.Location = new System.Drawing.Point(7, 50);
            this.zSelectedTextBoxCariHesap.Name = "zSelectedTextBoxCariHesap";
            this.zSelectedTextBoxCariHesap.NullText = "<Boş>";
            this.zSelectedTextBoxCariHesap.SearchProperty = "Adi";
            this.zSelectedTextBoxCariHesap.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
            this.zSelectedTextBoxCariHesap.Size = new System.Drawing.Size(215, 20);
            this.zSelectedTextBoxCariHesap.TabIndex = 7;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(148, 355);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(73, 31);
            this.zButton1.TabIndex = 2;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.ZCommandYazdir;
            this.zButton3.Location = new System.Drawing.Point(10, 354);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(73, 33);
            this.zButton3.TabIndex = 22;
            // 
            // zDateTimeGroupBoxMudurlugeTeslimTarihi
            // 
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi.Baslik = "Müdürlü\'ğe Teslim Tarihi";
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi.Kapali = false;
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi.Location = new System.Drawing.Point(7, 220);
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi.Name = "zDateTimeGroupBoxMudurlugeTeslimTarihi";
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi.Size = new System.Drawing.Size(214, 101);
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi.TabIndex = 23;
            this.zDateTimeGroupBoxMudurlugeTeslimTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.TariheGoreArama;
            // 
            // FaturaTeslimTakipListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.IsLoadList = false;
            this.Name = "FaturaTeslimTakipListForm";
            this.Text = "Fatura Teslim Takip";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandoFaturaBilgi)).EndInit();
            this.expandoFaturaBilgi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
