/*
 * Lists payroll entries for chosen pay periods and staff, adds entries in bulk for one period, and
 * prints the grid through two report layouts. The Göster command turns the IDs picked in two
 * multi-select boxes into a filter expression, reads the matching collection, sorts it by period
 * order and binds it to the grid. Listele hands back that same cached collection. The bulk-add
 * command creates, fills and saves one entry per staff member picked in a dialog. The three
 * command handlers are attached in AfterInitialize, not in the designer code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using Core.Model;
using Core.Model.Exceptions;
using Core.Model.Db;
using CoreControls.Controls.SearchControls;
using NordeZa.Entity.Muhasebe;
using static NordeZa.Entity.Bellek;


namespace ZaltaRio.Forms.YeniPersonel
{
    public class PersonelMaasBordroListForm : CoreControls.Forms.ListFormExpando
    {
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn PersonelClm;
        private ZTextBoxColumn MaasDonemiClm;
        private ZCurrencyBoxColumn MaasTutariClm;
        private ZCurrencyBoxColumn HakedisTutariClm;
        private ZCurrencyBoxColumn DigerAlacakTutariClm;
        private ZCurrencyBoxColumn AvansTutariClm;
        private ZCurrencyBoxColumn KesintiTutariClm;
        private ZCurrencyBoxColumn OncekiAydanDevirTutariClm;
        private ZCurrencyBoxColumn SonrakiAyaMaasDevirClm;
        private ZCurrencyBoxColumn OdenecekTutarClm;
        private CoreControls.Controls.Expando.Expando expando1;
        private ZLabel zLabel3;
        public ZSearchSelectText zSelectedTextBoxPersonel;
        private ZButton zButton1;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private ZLabel zLabel1;
        public ZSearchSelectText zSelectedTextBoxMaasDonemi;
        private CoreControls.Controls.Expando.Expando expando2;
        private ZButton zButton2;
        private CoreControls.Controls.Comm.ZCommand zCommandTopluMaasEkle;
        private ZLabel zLabel4;
        public ZSelectedTextBox zSelectedTextBoxTopluMaasDonemi;
        private ZButton zButton3;
        private ZCurrencyBoxColumn NetMaasTutariClm;
        private ZCurrencyBoxColumn HakedisKesintiToplamTutariClm;
        private ZCurrencyBoxColumn NetHakedisTutariClm;
        private ZCurrencyBoxColumn MaasHakedisFarkiClm;
        private ZCurrencyBoxColumn OdenenHakedisFarkiClm;
        private ZCurrencyBoxColumn SonrakiAyaHakDevirTutariClm;
        private ZTextBoxColumn SiraClm;
        private ZButton zButton4;
        private CoreControls.Controls.Comm.ZCommand zCommandMaasYazdir;
        
        /// <summary>
        /// Holds the collection from the last Göster run. It starts empty, so Listele returns an
        /// empty list until that command has run once.
        /// </summary>
        private EntityList<PersonelMaasBordro> list = new EntityList<PersonelMaasBordro>();

        public PersonelMaasBordroListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new edit form is created on every access.
        /// </summary>
        public override EditForm EditForm
        {
            get { return new PersonelMaasBordroEditForm(); }
        }

        /// <summary>
        /// The entity type is given as a literal string, so renaming the entity class will not
        /// update it.
        /// </summary>
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.PersonelMaasBordro"; }
        }

        /// <summary>
        /// The designer code creates the commands but attaches no Execute handlers. Until this runs
        /// after base initialization, the three commands do nothing.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
            zCommandTopluMaasEkle.Execute += new EventHandler(zCommandTopluMaasEkle_Execute);
            zCommandMaasYazdir.Execute += new EventHandler(zCommandMaasYazdir_Execute);
        }

        /// <summary>
        /// Prints whatever the grid's binding source currently holds, using the second payroll
        /// layout and the same data source name and HastaneAdi parameter as Yazdir.
        /// </summary>
        void zCommandMaasYazdir_Execute(object sender, EventArgs e)
        {
            ZReportViewer viewer = new ZReportViewer();
            // The report path is built by plain concatenation, so RaporlamaDosyaYolu must already
            // end with a directory separator.
            viewer.SetReportParameters
                (NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "PersonelMaasDokum2.rdlc",
                new BindingSource[] { zGrid.DataSource },
                new string[] { "NordeZa_Entity_Muhasebe_PersonelMaasBordro" },
                new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi));
            viewer.ShowDialog();
        }

        /// <summary>
        /// Only zSelectedTextBoxTopluMaasDonemi supplies the period here; the filter boxes above
        /// are not read. Cancelling the staff dialog returns with nothing created.
        /// </summary>
        void zCommandTopluMaasEkle_Execute(object sender, EventArgs e)
        {
            if (zSelectedTextBoxTopluMaasDonemi.IsNull())
            {
                throw new NullException("Lütfen Maaş Dönemini Belirtiniz.");
            }

            ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm f = new Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm();
            f.ListFormStyle = CoreControls.ListFormStyle.SelectMulti;

            if (FenromexTools.Araclar.ShowFormDialog(f) == DialogResult.Cancel)
            {
                return;
            }

            // The dialog can close without Cancel while having no selections; that case is
            // rejected with the message shown.
            if (f.SelectParameters.Selections.Count <= 0)
            {
                throw new NullException("Lütfen Doktor Seçimi Yapınız.");
            }

            // The foreach casts each selection to Personel, so any other item type in the
            // selections throws InvalidCastException.
            foreach (Personel item in f.SelectParameters.Selections)
            {
                PersonelMaasBordro bordro = Service.CreateEntity<PersonelMaasBordro>();
                bordro.Personel = item;
                bordro.MaasDonemi = (MaasDonem)zSelectedTextBoxTopluMaasDonemi.SelectedValue;
                // When DahaOncedenEklenmismi returns true, the entry is neither filled, saved nor
                // added, and the loop goes on to the next staff member.
                if (!bordro.DahaOncedenEklenmismi())
                {
                    // The four fill calls run before Setting().Update(), so the saved record
                    // already carries the values they set.
                    bordro.MaasiniBul();
                    bordro.HakedisiniBul();
                    bordro.OncekiAydanDevriniAl();
                    bordro.AvanslariBul();
                    bordro.Setting().Update();
                    // Neither the list field nor the grid is updated, so new entries appear only
                    // after Göster is run again.
                    Liste.Ekle(bordro);
                }
            }
        }

        /// <summary>
        /// Does the same as zCommandMaasYazdir_Execute but with the PersonelMaasDokum layout.
        /// </summary>
        public override void Yazdir()
        {
            ZReportViewer viewer = new ZReportViewer();

            viewer.SetReportParameters
                (NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "PersonelMaasDokum.rdlc",
                new BindingSource[] { zGrid.DataSource },
                new string[] { "NordeZa_Entity_Muhasebe_PersonelMaasBordro" },
                new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi));
            viewer.ShowDialog();
        }

        /// <summary>
        /// The filter is built as text from the selected IDs. For example, periods 3 and 7 with
        /// staff member 12 give " MaasDonemi_ID in (3,7) And Personel_ID in (12)". With no
        /// selections the filter stays empty.
        /// </summary>
        void zCommandGoster_Execute(object sender, EventArgs e)
        {
            string filter = "";
            string maasDonemIdListesi = "";

            if (!zSelectedTextBoxMaasDonemi.IsNull() &&
                zSelectedTextBoxMaasDonemi.SelectParameter.Selections != null &&
                zSelectedTextBoxMaasDonemi.SelectParameter.Selections.Count > 0)
            {
                foreach (MaasDonem item in zSelectedTextBoxMaasDonemi.SelectParameter.Selections)
                {
                    // A comma is written only before the second and later IDs, so a single period
                    // 5 gives "5".
                    if (!String.IsNullOrEmpty(maasDonemIdListesi))
                    {
                        maasDonemIdListesi += ",";
                    }
                    maasDonemIdListesi += item.ID.ToString();
                }
            }

            if (!String.IsNullOrEmpty(maasDonemIdListesi))
            {
                filter += " MaasDonemi_ID in (" + maasDonemIdListesi + ")";
            }

            string personelIdListesi = "";
            if (!zSelectedTextBoxPersonel.IsNull() && zSelectedTextBoxPersonel.SelectParameter.Selections != null &&
                zSelectedTextBoxPersonel.SelectParameter.Selections.Count > 0)
            {
                foreach (Personel item in zSelectedTextBoxPersonel.SelectParameter.Selections)
                {
                    if (!String.IsNullOrEmpty(personelIdListesi))
                    {
                        personelIdListesi += ",";
                    }
                    personelIdListesi += item.ID.ToString();
                }
            }

            if (!String.IsNullOrEmpty(personelIdListesi))
            {
                // "And" joins the staff clause only when a period clause was written first.
                if (String.IsNullOrEmpty(filter))
                {
                    filter += " Personel_ID in (" + personelIdListesi + ")";
                }
                else
                {
                    filter += " And Personel_ID in (" + personelIdListesi + ")";
                }
            }

            // The cached list is replaced, not appended to, so rows from earlier runs are dropped.
            list = Core.Model.Utility.Service.ReadCollection<PersonelMaasBordro>(filter, null);
            // Sorts ascending by the period's Sira, the same path that SiraClm displays.
            list.Sirala(new Siralama<PersonelMaasBordro>(Core.Model.SortOrder.KucuktenBuyuge, "MaasDonemi.Sira"));
            zGrid.SetBingingList(list);
        }

        /// <summary>
        /// Returns the cached collection without reading again, so it reflects the filter of the
        /// last Göster run.
        /// </summary>
        public override Core.Model.IEntityList Listele()
        {
            return list;
        }

        /// <summary>
        /// Rewrites the box text as the comma-joined Aciklama of every selected period. Null
        /// selections clear the text; an empty but non-null selection leaves the text unchanged.
        /// </summary>
        private void zSelectedTextBoxMaasDonemi_SelectedAfter(object sender, EventArgs e)
        {
            if (zSelectedTextBoxMaasDonemi.SelectParameter.Selections == null)
            {
                zSelectedTextBoxMaasDonemi.Text = "";
                return;
            }
            if (zSelectedTextBoxMaasDonemi.SelectParameter.Selections.Count > 0)
            {
                string text = "";

                foreach (MaasDonem item in zSelectedTextBoxMaasDonemi.SelectParameter.Selections)
                {
                    if (!String.IsNullOrEmpty(text))
                    {
                        text += ",";
                    }
                    text += item.Aciklama;
                }
                zSelectedTextBoxMaasDonemi.Text = text;
            }
        }

        /// <summary>
        /// Works like the period handler, but joins TamAdi of the selected staff, e.g. two people
        /// give "A,B" with no space.
        /// </summary>
        private void zSelectedTextBoxPersonel_SelectedAfter(object sender, EventArgs e)
        {
            if (zSelectedTextBoxPersonel.SelectParameter.Selections == null)
            {
                zSelectedTextBoxPersonel.Text = "";
                return;
            }
            if (zSelectedTextBoxPersonel.SelectParameter.Selections.Count > 0)
            {
                string text = "";

                foreach (Personel item in zSelectedTextBoxPersonel.SelectParameter.Selections)
                {
                    if (!String.IsNullOrEmpty(text))
                    {
                        text += ",";
                    }
                    text += item.TamAdi;
                }
                zSelectedTextBoxPersonel.Text = text;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit dispose, and only when the designer
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SiraClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SonrakiAyaHakDevirTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.OdenenHakedisFarkiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.NetMaasTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HakedisKesintiToplamTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.NetHakedisTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.MaasHakedisFarkiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.OncekiAydanDevirTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.SonrakiAyaMaasDevirClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.OdenecekTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.PersonelClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MaasDonemiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MaasTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HakedisTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AvansTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.DigerAlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KesintiTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.expando1 = new CoreControls.Controls.Expando.Expando();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxPersonel = new CoreControls.Controls.SearchControls.ZSearchSelectText();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxMaasDonemi = new CoreControls.Controls.SearchControls.ZSearchSelectText();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zCommandTopluMaasEkle = new CoreControls.Controls.Comm.ZCommand();
            this.expando2 = new CoreControls.Controls.Expando.Expando();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxTopluMaasDonemi = new CoreControls.Controls.ZSelectedTextBox();
            this.zCommandMaasYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zButton4 = new CoreControls.Controls.ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskPane1
            // 
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expando1,
            this.expando2});
            this.taskPane1.Size = new System.Drawing.Size(236, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 236;
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonelClm,
            this.SiraClm,
            this.MaasDonemiClm,
            this.MaasTutariClm,
            this.DigerAlacakTutariClm,
            this.KesintiTutariClm,
            this.NetMaasTutariClm,
            this.HakedisTutariClm,
            this.HakedisKesintiToplamTutariClm,
            this.NetHakedisTutariClm,
            this.AvansTutariClm,
            this.OncekiAydanDevirTutariClm,
            this.SonrakiAyaMaasDevirClm,
            this.SonrakiAyaHakDevirTutariClm,
            this.OdenecekTutarClm,
            this.MaasHakedisFarkiClm,
            this.OdenenHakedisFarkiClm});
            this.zGrid.Size = new System.Drawing.Size(776, 617);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTopluMaasEkle);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMaasYazdir);
            // 
            // SiraClm
            // 
            this.SiraClm.DataPropertyName = "MaasDonemi.Sira";
            this.SiraClm.HeaderText = "Sıra";
            this.SiraClm.Name = "SiraClm";
            this.SiraClm.Width = 28;
            // 
            // SonrakiAyaHakDevirTutariClm
            // 
            this.SonrakiAyaHakDevirTutariClm.DataPropertyName = "SonrakiAyaHakDevirTutari";
            this.SonrakiAyaHakDevirTutariClm.HeaderText = "Sonraki Aya Hakediş\'den Devir";
            this.SonrakiAyaHakDevirTutariClm.Name = "SonrakiAyaHakDevirTutariClm";
            this.SonrakiAyaHakDevirTutariClm.Scale = 2;
            // 
            // OdenenHakedisFarkiClm
            // 
            this.OdenenHakedisFarkiClm.DataPropertyName = "OdenenHakedisTutari";
            this.OdenenHakedisFarkiClm.HeaderText = "Ödenen Hakediş Farkı";
            this.OdenenHakedisFarkiClm.Name = "OdenenHakedisFarkiClm";
            this.OdenenHakedisFarkiClm.Scale = 2;
            // 
            // NetMaasTutariClm
            // 
            this.NetMaasTutariClm.DataPropertyName = "NetMaasTutari";
            this.NetMaasTutariClm.HeaderText = "Net Maaş Tutarı";
            this.NetMaasTutariClm.Name = "NetMaasTutariClm";
            this.NetMaasTutariClm.Scale = 2;
            // 
            // HakedisKesintiToplamTutariClm
            // 
            this.HakedisKesintiToplamTutariClm.DataPropertyName = "HakedisKesintiToplamTutari";
            this.HakedisKesintiToplamTutariClm.HeaderText = "Hakediş\'den Kesinti Tutarı";
            this.HakedisKesintiToplamTutariClm.Name = "HakedisKesintiToplamTutariClm";
            this.HakedisKesintiToplamTutariClm.Scale = 2;
            // 
            // NetHakedisTutariClm
            // 
            this.NetHakedisTutariClm.DataPropertyName = "NetHakedisTutari";
            this.NetHakedisTutariClm.HeaderText = "Net Hakediş Tutarı";
            this.NetHakedisTutariClm.Name = "NetHakedisTutariClm";
            this.NetHakedisTutariClm.Scale = 2;
            // 
            // MaasHakedisFarkiClm
            // 
            this.MaasHakedisFarkiClm.DataPropertyName = "MaasHakedisFarki";
            this.MaasHakedisFarkiClm.HeaderText = "Maaş Hakediş Farkı";
            this.MaasHakedisFarkiClm.Name = "MaasHakedisFarkiClm";
            this.MaasHakedisFarkiClm.Scale = 2;
            // 
            // OncekiAydanDevirTutariClm
            // 
            this.OncekiAydanDevirTutariClm.DataPropertyName = "OncekiAydanDevirTutari";
            this.OncekiAydanDevirTutariClm.HeaderText = "Önceki Aydan Devir";
            this.OncekiAydanDevirTutariClm.Name = "OncekiAydanDevirTutariClm";
            this.OncekiAydanDevirTutariClm.Scale = 2;
            // 
            // SonrakiAyaMaasDevirClm
            // 
            this.SonrakiAyaMaasDevirClm.DataPropertyName = "SonrakiAyaMaasDevirTutari";
            this.SonrakiAyaMaasDevirClm.HeaderText = "Sonraki Aya Maaş\'dan Devir";
            this.SonrakiAyaMaasDevirClm.Name = "SonrakiAyaMaasDevirClm";
            this.SonrakiAyaMaasDevirClm.Scale = 2;
            // 
            // OdenecekTutarClm
            // 
            this.OdenecekTutarClm.DataPropertyName = "OdenecekTutar";
            this.OdenecekTutarClm.HeaderText = "Ödenen Tutar";
            this.OdenecekTutarClm.Name = "OdenecekTutarClm";
            this.OdenecekTutarClm.Scale = 2;
            // 
            // PersonelClm
            // 
            this.PersonelClm.DataPropertyName = "Personel.TamAdi";
            this.PersonelClm.HeaderText = "Personel Adı Soyadı";
            this.PersonelClm.Name = "PersonelClm";
            this.PersonelClm.Width = 190;
            // 
            // MaasDonemiClm
            // 
            this.MaasDonemiClm.DataPropertyName = "MaasDonemi.Aciklama";
            this.MaasDonemiClm.HeaderText = "Maaş Dönemi";
            this.MaasDonemiClm.Name = "MaasDonemiClm";
            // 
            // MaasTutariClm
            // 
            this.MaasTutariClm.DataPropertyName = "MaasTutari";
            this.MaasTutariClm.HeaderText = "Maaş Tutari";
            this.MaasTutariClm.Name = "MaasTutariClm";
            this.MaasTutariClm.Scale = 2;
            // 
            // HakedisTutariClm
            // 
            this.HakedisTutariClm.DataPropertyName = "HakedisTutari";
            this.HakedisTutariClm.HeaderText = "Hakediş Tutarı";
            this.HakedisTutariClm.Name = "HakedisTutariClm";
            this.HakedisTutariClm.Scale = 2;
            // 
            // AvansTutariClm
            // 
            this.AvansTutariClm.DataPropertyName = "AvansTutari";
            this.AvansTutariClm.HeaderText = "Avans Tutarı";
            this.AvansTutariClm.Name = "AvansTutariClm";
            this.AvansTutariClm.Scale = 2;
            // 
            // DigerAlacakTutariClm
            // 
            this.DigerAlacakTutariClm.DataPropertyName = "DigerAlacakToplamTutari";
            this.DigerAlacakTutariClm.HeaderText = "Diğer Alacak Tutarı";
            this.DigerAlacakTutariClm.Name = "DigerAlacakTutariClm";
            this.DigerAlacakTutariClm.Scale = 2;
            // 
            // KesintiTutariClm
            // 
            this.KesintiTutariClm.DataPropertyName = "MaasKesintiToplamTutari";
            this.KesintiTutariClm.HeaderText = "Maaş\'dan Kesinti Tutarı";
            this.KesintiTutariClm.Name = "KesintiTutariClm";
            this.KesintiTutariClm.Scale = 2;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.CustomHeaderSettings.GradientOffset = 1F;
            this.expando1.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomHeaderSettings.TitleRadius = 3;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.NormalBorderColor = System.Drawing.Color.LightGray;
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.SpecialBorderColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.expando1.ExpandedHeight = 210;
            this.expando1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zLabel3,
            this.zSelectedTextBoxPersonel,
            this.zButton1,
            this.zLabel1,
            this.zSelectedTextBoxMaasDonemi,
            this.zButton3,
            this.zButton4});
            this.expando1.Location = new System.Drawing.Point(12, 12);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(212, 210);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "Genel Değerler";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(5, 42);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(59, 13);
            this.zLabel3.TabIndex = 1;
            this.zLabel3.Text = "Personel";
            // 
            // zSelectedTextBoxPersonel
            // 
            this.zSelectedTextBoxPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zSelectedTextBoxPersonel.DisplayField = "TamAdi";
            this.zSelectedTextBoxPersonel.FieldName = "";
            this.zSelectedTextBoxPersonel.Location = new System.Drawing.Point(4, 58);
            this.zSelectedTextBoxPersonel.Name = "zSelectedTextBoxPersonel";
            this.zSelectedTextBoxPersonel.NullText = "";
            this.zSelectedTextBoxPersonel.SearchProperty = "TamAdi";
            this.zSelectedTextBoxPersonel.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBoxPersonel.Size = new System.Drawing.Size(203, 20);
            this.zSelectedTextBoxPersonel.TabIndex = 7;
            this.zSelectedTextBoxPersonel.SelectedAfter += new System.EventHandler(this.zSelectedTextBoxPersonel_SelectedAfter);
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(142, 140);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(63, 28);
            this.zButton1.TabIndex = 2;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(2, 86);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(70, 13);
            this.zLabel1.TabIndex = 23;
            this.zLabel1.Text = "Maaş Dönemi";
            // 
            // zSelectedTextBoxMaasDonemi
            // 
            this.zSelectedTextBoxMaasDonemi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zSelectedTextBoxMaasDonemi.DisplayField = "";
            this.zSelectedTextBoxMaasDonemi.FieldName = "";
            this.zSelectedTextBoxMaasDonemi.Location = new System.Drawing.Point(5, 104);
            this.zSelectedTextBoxMaasDonemi.Name = "zSelectedTextBoxMaasDonemi";
            this.zSelectedTextBoxMaasDonemi.NullText = "";
            this.zSelectedTextBoxMaasDonemi.SearchProperty = "";
            this.zSelectedTextBoxMaasDonemi.SelectedListForm = "ZaltaRio.Forms.PersonelForms.MaasDonemListForm";
            this.zSelectedTextBoxMaasDonemi.Size = new System.Drawing.Size(203, 20);
            this.zSelectedTextBoxMaasDonemi.TabIndex = 24;
            this.zSelectedTextBoxMaasDonemi.SelectedAfter += new System.EventHandler(this.zSelectedTextBoxMaasDonemi_SelectedAfter);
            // 
            // zButton3
            // 
            this.zButton3.Command = this.ZCommandYazdir;
            this.zButton3.Location = new System.Drawing.Point(8, 140);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(100, 28);
            this.zButton3.TabIndex = 25;
            // 
            // zCommandTopluMaasEkle
            // 
            this.zCommandTopluMaasEkle.Name = "zCommandTopluMaasEkle";
            this.zCommandTopluMaasEkle.ParentForm = this;
            this.zCommandTopluMaasEkle.Tag = null;
            this.zCommandTopluMaasEkle.Text = "Toplu Maaş Ekle";
            // 
            // expando2
            // 
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando2.CustomHeaderSettings.GradientOffset = 1F;
            this.expando2.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomHeaderSettings.TitleRadius = 3;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expando2.CustomSettings.NormalBorderColor = System.Drawing.Color.LightGray;
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expando2.CustomSettings.SpecialBorderColor = System.Drawing.Color.Transparent;
            this.expando2.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.expando2.ExpandedHeight = 120;
            this.expando2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zButton2,
            this.zLabel4,
            this.zSelectedTextBoxTopluMaasDonemi});
            this.expando2.Location = new System.Drawing.Point(12, 234);
            this.expando2.Name = "expando2";
            this.expando2.Size = new System.Drawing.Size(212, 120);
            this.expando2.TabIndex = 3;
            this.expando2.Text = "Toplu Maaş Ekleme";
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandTopluMaasEkle;
            this.zButton2.Location = new System.Drawing.Point(27, 82);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(163, 28);
            this.zButton2.TabIndex = 2;
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(5, 38);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(70, 13);
            this.zLabel4.TabIndex = 23;
            this.zLabel4.Text = "Maaş Dönemi";
            // 
            // zSelectedTextBoxTopluMaasDonemi
            // 
            this.zSelectedTextBoxTopluMaasDonemi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zSelectedTextBoxTopluMaasDonemi.DisplayField = "Aciklama";
            this.zSelectedTextBoxTopluMaasDonemi.FieldName = "";
            this.zSelectedTextBoxTopluMaasDonemi.Location = new System.Drawing.Point(6, 56);
            this.zSelectedTextBoxTopluMaasDonemi.Name = "zSelectedTextBoxTopluMaasDonemi";
            this.zSelectedTextBoxTopluMaasDonemi.NullText = "<Boş>";
            this.zSelectedTextBoxTopluMaasDonemi.SearchProperty = "Aciklama";
            this.zSelectedTextBoxTopluMaasDonemi.SelectedListForm = "ZaltaRio.Forms.PersonelForms.MaasDonemListForm";
            this.zSelectedTextBoxTopluMaasDonemi.Size = new System.Drawing.Size(203, 20);
            this.zSelectedTextBoxTopluMaasDonemi.TabIndex = 24;
            // 
            // zCommandMaasYazdir
            // 
            this.zCommandMaasYazdir.IconImage = global::ZaltaRio.Properties.Resources.print;
            this.zCommandMaasYazdir.Name = "zCommandMaasYazdir";
            this.zCommandMaasYazdir.ParentForm = this;
            this.zCommandMaasYazdir.Tag = null;
            this.zCommandMaasYazdir.Text = "Maaş Çıktısı";
            // 
            // zButton4
            // 
            this.zButton4.Command = this.zCommandMaasYazdir;
            this.zButton4.Location = new System.Drawing.Point(8, 176);
            this.zButton4.Name = "zButton4";
            this.zButton4.Size = new System.Drawing.Size(100, 28);
            this.zButton4.TabIndex = 26;
            // 
            // PersonelMaasBordroListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "PersonelMaasBordroListForm";
            this.Text = "Personel Maaşları";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            this.expando1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
