/*
 * Lists personnel in a grid, filtered by name, hire and leave date ranges, and active or inactive
 * status. AfterInitialize checks the active-only box and wires the command handlers. The Göster
 * button is bound to zCommandGoster, whose handler calls List(false); that builds a parameterized
 * filter, reads Personel rows, sorts them by TamAdi and binds them to the grid. Listele calls
 * List(true), which returns the same filtered list without rebinding. The other commands open a
 * statement or movement dialog for the grid's current row, or toggle the balance column. Both load
 * paths clear the Personel cache before reading.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;
using Core.Model;
using static Core.Model.Utility;
using static ZaltaRio.FenromexTools;
using Core.Model.Db;
using ZaltaRio.Forms.Muhasebe.Tanimlama.Banka;
using Core.Model.Cache;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class PersonelTanimlamaListForm : ListForm
    {
        private CoreControls.Controls.Grid.ZTextBoxColumn UnvanClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SoyadiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn GrubuClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn ServisiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CinsiyetClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IseBaslamaTaihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IstenAyrilmaTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TcKimlikNoClm;
        private System.ComponentModel.IContainer components;
        private CoreControls.Controls.Comm.ZCommand zCommandDigerIslemler;
        private CoreControls.Controls.Comm.ZCommand zCommandBakiyeGoster;
        private CoreControls.Controls.Comm.ZCommand zCommandHareketler;
        private CoreControls.Controls.Comm.ZCommand zCommandHesapExtresi;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BakiyeTutariClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn column6;
        private CoreControls.Controls.Grid.ZTextBoxColumn column9;
        private CoreControls.Controls.Grid.ZTextBoxColumn column3;
        private CoreControls.Controls.Grid.ZTextBoxColumn column7;
        private CoreControls.Controls.Grid.ZTextBoxColumn column5;
        private CoreControls.Controls.Grid.ZTextBoxColumn column8;
        private CoreControls.Controls.Grid.ZTextBoxColumn column4;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn column10;
        private CoreControls.Controls.Grid.ZTextBoxColumn column1;
        private CoreControls.Controls.Grid.ZTextBoxColumn column2;
        private CoreControls.Controls.Expando.TaskPane taskPane1;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.ZTextBox zTextBoxAdi;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox1;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox2;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZCheckBox zCheckBoxIptal;
        private CoreControls.Controls.Expando.Expando expando2;
        private CoreControls.Controls.ZCheckBox zCheckBoxCalismayan;
        private CoreControls.Controls.Grid.ZTextBoxColumn GoreviClm;

        public PersonelTanimlamaListForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Starting with this box checked means the first Göster run keeps only people who have
            // a work record with no exit date.
            zCheckBoxIptal.Checked = true;

            // The commands are created in InitializeComponent, but their Execute events are wired
            // only here, after base setup; a command not wired here does nothing when clicked.
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
            zCommandBakiyeGoster.Execute += new EventHandler(zCommandBakiyeGoster_Execute);
            zCommandHareketler.Execute += new EventHandler(zCommandHareketler_Execute);
            zCommandHesapExtresi.Execute += new EventHandler(zCommandHesapExtresi_Execute);
        }

        void zCommandHesapExtresi_Execute(object sender, EventArgs e)
        {
            // The selected row's Personel reaches the statement form only through its Tag, not
            // through a constructor argument.
            Personel personel = zGrid.Current<Personel>();

            PersonelExtreViewForm PersonelExtresi = new PersonelExtreViewForm();
            PersonelExtresi.Tag = personel;
            Araclar.ShowFormDialog(PersonelExtresi);
        }

        private void zCommandHareketler_Execute(object sender, EventArgs e)
        {
            Personel personel = zGrid.Current<Personel>();
            // The movement form opens as a dialog owned by this form, in Select state, with the
            // current person wrapped in an entity source.
            Araclar.ShowFormDialog(new PersonelHareketEditForm(), this, new CoreControls.Controls.ZEntitySource(personel), State.Select);
        }

        private void zCommandBakiyeGoster_Execute(object sender, EventArgs e)
        {
            // InitializeComponent hides the balance column, so the first press of the command
            // shows it and the next one hides it again. The column is looked up by its Name,
            // "BakiyeTutariClm".
            zGrid.Columns["BakiyeTutariClm"].Visible = !zGrid.Columns["BakiyeTutariClm"].Visible;
        }

        public override void TumunuGoster()
        {
            // The cache is cleared so the read returns current data. This path ignores every
            // filter box.
            Core.Model.Cache.Cache.CleareCache<Personel>();
            EntityList<Personel> personele = Service.ReadCollection<Personel>(true, true, null);
            personele.Sirala(new Siralama<Personel>(Core.Model.SortOrder.KucuktenBuyuge, "TamAdi"));
            zGrid.SetBingingList(personele);
        }

        public override IEntityList Listele()
        {
            // Returns the filtered list without touching the grid, as opposed to the Göster path.
            return List(true);
        }

        public override EditForm EditForm
        {
            get
            {
                return new PersonelTanimlamaEditForm();
            }
        }

        public override string EntityFullName
        {
            get { return null; }
        }

        /// <summary>
        /// Every fragment added to where starts with AND and is prefixed with "1 = 1", so any mix
        /// of filters, or none, still forms a valid condition. User values always go in as
        /// parameters, never as concatenated text.
        /// </summary>
        public IEntityList List(bool GetList)
        {
            string where = "";

            DataParameterCollection parametreler = new DataParameterCollection();

            if (zTextBoxAdi.IsNull() == false)
            {
                // The trimmed text is written back to the box, and outer spaces cannot produce an
                // empty first token.
                zTextBoxAdi.Text = zTextBoxAdi.Text.Trim();

                // Example: "Ali Veli Kaya" gives ADI LIKE "Ali%" and SOYADI LIKE "Kaya%", and the
                // middle token is ignored. A single word "Ali" filters ADI only.
                string[] butunAdi = zTextBoxAdi.Text.Split(' ');

                where += " AND personel.ADI LIKE @pAdi ";
                string adi = butunAdi[0] + "%";
                parametreler.Add("pAdi", adi);

                if (butunAdi.Length > 1)
                {
                    where += "  AND personel.SOYADI LIKE @pSoyadi ";
                    string soyadi = butunAdi[butunAdi.Length - 1] + "%";
                    parametreler.Add("pSoyadi", soyadi);
                }
            }

            // All date conditions go into one EXISTS, so they must all match the same work-table
            // row, not conditions spread over different rows.
            string whereEk = "";

            if (zDateTimeGroupBox1.IsNull == false)
            {
                // Each end of a range is optional. A DateTime.MinValue end is skipped, leaving the
                // range open on that side.
                if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
                {
                    whereEk += " AND GirisTarihi >= @pGirisTarih1 ";
                    parametreler.Add("pGirisTarih1", zDateTimeGroupBox1.Tarih1);
                }
                if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
                {
                    whereEk += " AND GirisTarihi <= @pGirisTarih2 ";
                    parametreler.Add("pGirisTarih2", zDateTimeGroupBox1.Tarih2);
                }
            }


            if (zDateTimeGroupBox2.IsNull == false)
            {
                if (zDateTimeGroupBox2.Tarih1 > DateTime.MinValue)
                {
                    whereEk += " AND CikisTarihi >= @pCikisTarih1 ";
                    parametreler.Add("pCikisTarih1", zDateTimeGroupBox2.Tarih1);
                }
                if (zDateTimeGroupBox2.Tarih2 > DateTime.MinValue)
                {
                    whereEk += " AND CikisTarihi <= @pCikisTarih2 ";
                    parametreler.Add("pCikisTarih2", zDateTimeGroupBox2.Tarih2);
                }
            }
            
            // The EXISTS is added only when some date condition is set. An empty one would still
            // drop everyone with no work record.
            if(whereEk != "")
            {
                where += " AND EXISTS (SELECT * FROM PersonelCalismaTablosu WHERE Personel_ID = personel.PERSONEL_ID " + whereEk + ")";
            }


            // The fragment has no leading space, but the text before it ends in a space or a
            // parenthesis, so the SQL still parses.
            if (zCheckBoxIptal.Checked)
                where += "AND EXISTS (SELECT * FROM PersonelCalismaTablosu WHERE Personel_ID = personel.PERSONEL_ID AND CikisTarihi IS NULL )";
            // When both boxes are checked, both clauses apply; they exclude each other, so the
            // list comes back empty.
            if (zCheckBoxCalismayan.Checked)
                where += "AND NOT EXISTS (SELECT * FROM PersonelCalismaTablosu WHERE Personel_ID = personel.PERSONEL_ID AND CikisTarihi IS NULL )";

            string whereCumlesi = " 1 = 1  " + where;
            // The cache is cleared before the read so repeated searches reflect current database
            // rows.
            Core.Model.Cache.Cache.CleareCache<Personel>();
            EntityList<Personel> personeller = Service.ReadCollection<Personel>(whereCumlesi, parametreler, false, true, null);
            personeller.Sirala(new Siralama<Personel>(Core.Model.SortOrder.KucuktenBuyuge, "TamAdi"));

            // With GetList true (the Listele path) the grid is left as is. With false (the Göster
            // path) the grid is rebound. Both paths return the list.
            if (GetList == true)
                return personeller;
            zGrid.SetBingingList(personeller);
            return personeller;
        }

        private void zCommandGoster_Execute(object sender, EventArgs e)
        {
            // The return value is discarded because List(false) has already bound the grid.
            List(false);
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
        /// Adds eleven columns to the grid, three of them hidden (balance, group, gender), and
        /// hides the delete command. It puts the filter controls in the "Arama Kriterleri" expando
        /// and places the balance, movements and statement commands under "Diğer İşlemler" with F6,
        /// F11 and F8 shortcut keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.GoreviClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TcKimlikNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.UnvanClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SoyadiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GrubuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.ServisiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CinsiyetClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IseBaslamaTaihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IstenAyrilmaTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandDigerIslemler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBakiyeGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHareketler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHesapExtresi = new CoreControls.Controls.Comm.ZCommand();
            this.column6 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column9 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column3 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column7 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column5 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column8 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column4 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column10 = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.column1 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column2 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.taskPane1 = new CoreControls.Controls.Expando.TaskPane();
            this.expando2 = new CoreControls.Controls.Expando.Expando();
            this.zTextBoxAdi = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zDateTimeGroupBox2 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zCheckBoxIptal = new CoreControls.Controls.ZCheckBox();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zCheckBoxCalismayan = new CoreControls.Controls.ZCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zGrid.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TcKimlikNoClm,
            this.UnvanClm,
            this.AdiClm,
            this.SoyadiClm,
            this.GrubuClm,
            this.ServisiClm,
            this.CinsiyetClm,
            this.IseBaslamaTaihiClm,
            this.IstenAyrilmaTarihiClm,
            this.BakiyeTutariClm,
            this.GoreviClm});
            this.zGrid.DataSource = null;
            this.zGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.zGrid.Location = new System.Drawing.Point(320, 24);
            this.zGrid.Size = new System.Drawing.Size(877, 547);
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandDigerIslemler);
            // 
            // GoreviClm
            // 
            this.GoreviClm.DataPropertyName = "Gorevi.Adi";
            this.GoreviClm.HeaderText = "Görevi";
            this.GoreviClm.Name = "GoreviClm";
            // 
            // BakiyeTutariClm
            // 
            this.BakiyeTutariClm.DataPropertyName = "BakiyeTutari";
            this.BakiyeTutariClm.HeaderText = "Bakiye Tutarı";
            this.BakiyeTutariClm.Name = "BakiyeTutariClm";
            this.BakiyeTutariClm.Scale = 2;
            this.BakiyeTutariClm.Visible = false;
            // 
            // TcKimlikNoClm
            // 
            this.TcKimlikNoClm.DataPropertyName = "TcKimlikNo";
            this.TcKimlikNoClm.HeaderText = "TcKimlikNo";
            this.TcKimlikNoClm.Name = "TcKimlikNoClm";
            // 
            // UnvanClm
            // 
            this.UnvanClm.DataPropertyName = "Unvan.Adi";
            this.UnvanClm.HeaderText = "Ünvanı";
            this.UnvanClm.Name = "UnvanClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 120;
            // 
            // SoyadiClm
            // 
            this.SoyadiClm.DataPropertyName = "Soyadi";
            this.SoyadiClm.HeaderText = "Soyadı";
            this.SoyadiClm.Name = "SoyadiClm";
            this.SoyadiClm.Width = 120;
            // 
            // GrubuClm
            // 
            this.GrubuClm.DataPropertyName = "Grubu.Adi";
            this.GrubuClm.HeaderText = "Grubu";
            this.GrubuClm.Name = "GrubuClm";
            this.GrubuClm.Visible = false;
            this.GrubuClm.Width = 150;
            // 
            // ServisiClm
            // 
            this.ServisiClm.DataPropertyName = "Servisi.Adi";
            this.ServisiClm.HeaderText = "Servisi";
            this.ServisiClm.Name = "ServisiClm";
            this.ServisiClm.Width = 150;
            // 
            // CinsiyetClm
            // 
            this.CinsiyetClm.DataPropertyName = "Cinsiyeti";
            this.CinsiyetClm.HeaderText = "Cinsiyeti";
            this.CinsiyetClm.Name = "CinsiyetClm";
            this.CinsiyetClm.Visible = false;
            this.CinsiyetClm.Width = 50;
            // 
            // IseBaslamaTaihiClm
            // 
            this.IseBaslamaTaihiClm.DataPropertyName = "IseBaslamaTarihi";
            this.IseBaslamaTaihiClm.HeaderText = "İşe Başlama Tarihi";
            this.IseBaslamaTaihiClm.Name = "IseBaslamaTaihiClm";
            // 
            // IstenAyrilmaTarihiClm
            // 
            this.IstenAyrilmaTarihiClm.DataPropertyName = "IstenAyrilmaTarihi";
            this.IstenAyrilmaTarihiClm.HeaderText = "İşten AyrılmaTarihi";
            this.IstenAyrilmaTarihiClm.Name = "IstenAyrilmaTarihiClm";
            // 
            // zCommandDigerIslemler
            // 
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandBakiyeGoster);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandHareketler);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandHesapExtresi);
            this.zCommandDigerIslemler.Name = "zCommandDigerIslemler";
            this.zCommandDigerIslemler.ParentForm = this;
            this.zCommandDigerIslemler.Tag = null;
            this.zCommandDigerIslemler.Text = "Diğer İşlemler";
            // 
            // zCommandBakiyeGoster
            // 
            this.zCommandBakiyeGoster.Name = "zCommandBakiyeGoster";
            this.zCommandBakiyeGoster.ParentForm = this;
            this.zCommandBakiyeGoster.ShortcutKey = System.Windows.Forms.Keys.F6;
            this.zCommandBakiyeGoster.Tag = null;
            this.zCommandBakiyeGoster.Text = "Bakiye Göster";
            // 
            // zCommandHareketler
            // 
            this.zCommandHareketler.Name = "zCommandHareketler";
            this.zCommandHareketler.ParentForm = this;
            this.zCommandHareketler.ShortcutKey = System.Windows.Forms.Keys.F11;
            this.zCommandHareketler.Tag = null;
            this.zCommandHareketler.Text = "Hareketler";
            // 
            // zCommandHesapExtresi
            // 
            this.zCommandHesapExtresi.Name = "zCommandHesapExtresi";
            this.zCommandHesapExtresi.ParentForm = this;
            this.zCommandHesapExtresi.ShortcutKey = System.Windows.Forms.Keys.F8;
            this.zCommandHesapExtresi.Tag = null;
            this.zCommandHesapExtresi.Text = "Hesap Extresi";
            // 
            // column6
            // 
            this.column6.Name = "column6";
            // 
            // column9
            // 
            this.column9.Name = "column9";
            // 
            // column3
            // 
            this.column3.Name = "column3";
            // 
            // column7
            // 
            this.column7.Name = "column7";
            // 
            // column5
            // 
            this.column5.Name = "column5";
            // 
            // column8
            // 
            this.column8.Name = "column8";
            // 
            // column4
            // 
            this.column4.Name = "column4";
            // 
            // column10
            // 
            this.column10.Name = "column10";
            this.column10.Scale = 0;
            // 
            // column1
            // 
            this.column1.Name = "column1";
            // 
            // column2
            // 
            this.column2.Name = "column2";
            // 
            // taskPane1
            // 
            this.taskPane1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.taskPane1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expando2});
            this.taskPane1.Location = new System.Drawing.Point(0, 24);
            this.taskPane1.Name = "taskPane1";
            this.taskPane1.Size = new System.Drawing.Size(320, 547);
            this.taskPane1.TabIndex = 1;
            this.taskPane1.Text = "taskPane1";
            // 
            // expando2
            // 
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando2.CustomSettings.NormalBorderColor = System.Drawing.Color.Lavender;
            this.expando2.CustomSettings.SpecialBorderColor = System.Drawing.Color.Transparent;
            this.expando2.ExpandedHeight = 360;
            this.expando2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zTextBoxAdi,
            this.zLabel1,
            this.zDateTimeGroupBox1,
            this.zDateTimeGroupBox2,
            this.zCheckBoxIptal,
            this.zButton1,
            this.zCheckBoxCalismayan});
            this.expando2.Location = new System.Drawing.Point(12, 12);
            this.expando2.Name = "expando2";
            this.expando2.Size = new System.Drawing.Size(296, 360);
            this.expando2.TabIndex = 16;
            this.expando2.Text = "Arama Kriterleri";
            // 
            // zTextBoxAdi
            // 
            this.zTextBoxAdi.Location = new System.Drawing.Point(7, 48);
            this.zTextBoxAdi.Name = "zTextBoxAdi";
            this.zTextBoxAdi.Size = new System.Drawing.Size(263, 19);
            this.zTextBoxAdi.TabIndex = 35;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(4, 32);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(48, 13);
            this.zLabel1.TabIndex = 37;
            this.zLabel1.Text = "Personel";
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zDateTimeGroupBox1.Baslik = "İşe Giriş İçin Tarih Aralığı Belirtiniz";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(7, 74);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(263, 100);
            this.zDateTimeGroupBox1.TabIndex = 33;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.DateTime;
            // 
            // zDateTimeGroupBox2
            // 
            this.zDateTimeGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zDateTimeGroupBox2.Baslik = "İşten Ayrılış İçin Tarih Aralığı Belirtiniz";
            this.zDateTimeGroupBox2.Kapali = false;
            this.zDateTimeGroupBox2.Location = new System.Drawing.Point(7, 180);
            this.zDateTimeGroupBox2.Name = "zDateTimeGroupBox2";
            this.zDateTimeGroupBox2.Size = new System.Drawing.Size(263, 100);
            this.zDateTimeGroupBox2.TabIndex = 36;
            this.zDateTimeGroupBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.DateTime;
            // 
            // zCheckBoxIptal
            // 
            this.zCheckBoxIptal.LabelText = "Sadece Aktif Çalışanlar";
            this.zCheckBoxIptal.Location = new System.Drawing.Point(6, 291);
            this.zCheckBoxIptal.Name = "zCheckBoxIptal";
            this.zCheckBoxIptal.Size = new System.Drawing.Size(138, 20);
            this.zCheckBoxIptal.TabIndex = 38;
            this.zCheckBoxIptal.Tag = "";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(190, 308);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(80, 28);
            this.zButton1.TabIndex = 34;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zCheckBoxCalismayan
            // 
            this.zCheckBoxCalismayan.LabelText = "Sadece Çalışmayanlar";
            this.zCheckBoxCalismayan.Location = new System.Drawing.Point(6, 316);
            this.zCheckBoxCalismayan.Name = "zCheckBoxCalismayan";
            this.zCheckBoxCalismayan.Size = new System.Drawing.Size(133, 20);
            this.zCheckBoxCalismayan.TabIndex = 39;
            this.zCheckBoxCalismayan.Tag = "";
            // 
            // PersonelTanimlamaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 571);
            this.Controls.Add(this.taskPane1);
            this.Name = "PersonelTanimlamaListForm";
            this.Text = "Personeller";
            this.Controls.SetChildIndex(this.taskPane1, 0);
            this.Controls.SetChildIndex(this.zGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
