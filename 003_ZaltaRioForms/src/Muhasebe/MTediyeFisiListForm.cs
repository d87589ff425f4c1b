/*
 * Lists expense payment vouchers (TediyeFisi) in a grid and lets the user filter, create, edit,
 * post to accounting and print them. The task-pane controls only hold criteria; nothing is loaded
 * until the show command runs. That command builds a Filtre, reads matching entities into the
 * fisler field and binds the grid to them. The "add" commands each create a blank entity and open
 * a type-specific edit dialog in insert mode. Degistir reopens a selected row in the dialog
 * matching its voucher type. AfterInitialize must run before any command works, because that is
 * where the Execute handlers are attached.
 */
namespace ZaltaRio.Forms.Muhasebe {
    using ZaltaRio.Forms.Muhasebe.Tanimlama;
    using ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa;
    using NordeZa;
    using static NordeZa.Entity.Bellek;
    using NordeZa.Entity.Muhasebe;
    using static ZaltaRio.FenromexTools;
    using CoreControls;
    using CoreControls.Controls;
    using CoreControls.Controls.Comm;
    using CoreControls.Controls.ComboBox;
    using CoreControls.Controls.Expando;
    using CoreControls.Controls.Grid;
    using CoreControls.Forms;
    using CoreControls.Forms.ReportViewer;
    using Core.Model;
    using static Core.Model.Utility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Builds on ListFormExpando, which supplies zGrid, taskPane1, zEntitySource and the command
    /// groups. This form overrides Listele, Degistir, Yazdir and EntityFullName to plug into that
    /// flow.
    /// </summary>
    public class MTediyeFisiListForm : ListFormExpando {
        // Fields
        private IContainer components;
        private ZCommand zCommandFirmaya;
        private ZCommand zCommandPersoneleOdeme;
        private ZCommand zCommandDigerOdeme;
        private ZTextBoxColumn FisNoClm;
        private ZTextBoxColumn TarihClm;
        private ZTextBoxColumn BilgiClm;
        private ZTextBoxColumn HesapPlaniClm;
        private ZTextBoxColumn OdemeTipiClm;
        private ZTextBoxColumn ReferansNoClm;
        private ZTextBoxColumn VadeTarihiClm;
        private ZTextBoxColumn BankaClm;
        private ZTextBoxColumn SeriNoClm;
        private ZTextBoxColumn SiraNoClm;
        private ZTextBoxColumn VezneKasaClm;
        private ZTextBoxColumn AciklamaClm;
        private ZTextBoxColumn TediyeTipiClm;
        private ZTextBoxColumn KullaniciClm;
        private ZCurrencyBoxColumn TutarClm;
        private ZCommand zCommandGoster;
        private ZCommand zCommandMuhasebelestir;
        private ZTextBoxColumn MuhFlgClm;
        private ZCommand zCommandAyriMuhasebelestir;
        private ZCommand zCommandBankaya;
        private ZCheckBox zCheckBoxMuhasebelesmisleriGizle;
        private ZDateTimeGroupBox zDateTimeGroupBoxVade;
        private ZLabel zLabel1;
        private ZDateTimeGroupBox zDateTimeGroupBox1;
        private ZSelectedTextBox zSelectedTextBoxKasa;
        private Expando expandoVade;
        private ZButton zButton1;
        private Expando expando1;
        private ZButton zButton2;
        private ZLabel zLabel2;
        private ZSelectedTextBox zSelectedTextBoxFirma;
        private ZLabel zLabel3;
        private ZSelectedTextBox zSelectedTextBoxBanka;
        private ZLabel zLabel4;
        private ZSelectedTextBox zSelectedTextBoxPersonel;
        private ZSelectedTextBox zSelectedTextBoxHesapPlani;
        private ZLabel zLabel5;
        private ZLabel zLabel6;
        private ZSelectedTextBox zSelectedTextBoxParaTipi;
        private Expando expando2;
        private ZButton zButton3;
        private ZLabel zLabel7;
        private ZLabel zLabel8;
        private ZEnumComboBox zEnumComboBoxFisTipi;
        private ZEnumComboBox zEnumComboBoxOdemeTipi;
        private ZTextBox zTextBoxAciklama;
        private ZLabel zLabel9;
        /// <summary>
        /// Starts as an empty list, so Listele returns an empty list until the first Goster run
        /// replaces it.
        /// </summary>
        private EntityList<TediyeFisi> fisler = new EntityList<TediyeFisi>();
        private ZCurrencyBoxColumn DovizTutariClm;
        private ZCommand zCommandKuruma;

        // Methods
        public MTediyeFisiListForm() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid column order set here is the on-screen order, and MuhFlgClm sits right after
        /// the date. The five create commands go into the add group and the three others into the
        /// form-specific group. The copy-add command is hidden, and IsLoadList is false so the list
        /// is not filled automatically on open. The Execute handlers are not attached here;
        /// AfterInitialize attaches them.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.DovizTutariClm = new ZCurrencyBoxColumn();
            this.MuhFlgClm = new ZTextBoxColumn();
            this.FisNoClm = new ZTextBoxColumn();
            this.TarihClm = new ZTextBoxColumn();
            this.BilgiClm = new ZTextBoxColumn();
            this.HesapPlaniClm = new ZTextBoxColumn();
            this.OdemeTipiClm = new ZTextBoxColumn();
            this.ReferansNoClm = new ZTextBoxColumn();
            this.VadeTarihiClm = new ZTextBoxColumn();
            this.BankaClm = new ZTextBoxColumn();
            this.SeriNoClm = new ZTextBoxColumn();
            this.SiraNoClm = new ZTextBoxColumn();
            this.VezneKasaClm = new ZTextBoxColumn();
            this.AciklamaClm = new ZTextBoxColumn();
            this.TediyeTipiClm = new ZTextBoxColumn();
            this.KullaniciClm = new ZTextBoxColumn();
            this.TutarClm = new ZCurrencyBoxColumn();
            this.zCommandFirmaya = new ZCommand();
            this.zCommandPersoneleOdeme = new ZCommand();
            this.zCommandDigerOdeme = new ZCommand();
            this.zCommandGoster = new ZCommand();
            this.zCommandMuhasebelestir = new ZCommand();
            this.zCommandAyriMuhasebelestir = new ZCommand();
            this.zCommandBankaya = new ZCommand();
            this.zCheckBoxMuhasebelesmisleriGizle = new ZCheckBox();
            this.zDateTimeGroupBoxVade = new ZDateTimeGroupBox();
            this.zLabel1 = new ZLabel();
            this.zDateTimeGroupBox1 = new ZDateTimeGroupBox();
            this.zSelectedTextBoxKasa = new ZSelectedTextBox();
            this.expandoVade = new Expando();
            this.zButton1 = new ZButton();
            this.expando1 = new Expando();
            this.zButton2 = new ZButton();
            this.zLabel2 = new ZLabel();
            this.zSelectedTextBoxFirma = new ZSelectedTextBox();
            this.zLabel3 = new ZLabel();
            this.zSelectedTextBoxBanka = new ZSelectedTextBox();
            this.zLabel4 = new ZLabel();
            this.zSelectedTextBoxPersonel = new ZSelectedTextBox();
            this.zSelectedTextBoxHesapPlani = new ZSelectedTextBox();
            this.zLabel5 = new ZLabel();
            this.zLabel6 = new ZLabel();
            this.zSelectedTextBoxParaTipi = new ZSelectedTextBox();
            this.expando2 = new Expando();
            this.zButton3 = new ZButton();
            this.zLabel7 = new ZLabel();
            this.zLabel8 = new ZLabel();
            this.zEnumComboBoxFisTipi = new ZEnumComboBox();
            this.zEnumComboBoxOdemeTipi = new ZEnumComboBox();
            this.zTextBoxAciklama = new ZTextBox();
            this.zLabel9 = new ZLabel();
            this.zCommandKuruma = new ZCommand();
            this.taskPane1.BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.expandoVade.BeginInit();
            this.expandoVade.SuspendLayout();
            this.expando1.BeginInit();
            this.expando1.SuspendLayout();
            this.expando2.BeginInit();
            this.expando2.SuspendLayout();
            this.zEnumComboBoxFisTipi.BeginInit();
            this.zEnumComboBoxOdemeTipi.BeginInit();
            base.SuspendLayout();
            this.taskPane1.CustomSettings.GradientEndColor = Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = Color.Lavender;
            this.taskPane1.Expandos.AddRange(new Expando[] { this.expandoVade, this.expando1, this.expando2 });
            this.taskPane1.Size = new Size(0xff, 0x269);
            this.splitContainer1.SplitterDistance = 0xff;
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new DataGridViewColumn[] { this.FisNoClm, this.TarihClm, this.MuhFlgClm, this.BilgiClm, this.HesapPlaniClm, this.OdemeTipiClm, this.TutarClm, this.DovizTutariClm, this.ReferansNoClm, this.VadeTarihiClm, this.BankaClm, this.SeriNoClm, this.SiraNoClm, this.VezneKasaClm, this.AciklamaClm, this.TediyeTipiClm, this.KullaniciClm });
            this.zGrid.ShowSubTotals = true;
            this.zGrid.Size = new Size(0x2f5, 0x269);
            this.zGrid.RowPrePaint += new EventHandler<DataGridViewRowPaintEventArgs>(this.zGrid_RowPrePaint);
            base.ZCommandEkle.Komutlar.Add(this.zCommandFirmaya);
            base.ZCommandEkle.Komutlar.Add(this.zCommandKuruma);
            base.ZCommandEkle.Komutlar.Add(this.zCommandPersoneleOdeme);
            base.ZCommandEkle.Komutlar.Add(this.zCommandDigerOdeme);
            base.ZCommandEkle.Komutlar.Add(this.zCommandBankaya);
            this.zCommandKopyalaEkle.Visible = false;
            base.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            base.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebelestir);
            base.zKomutlarOzel.Komutlar.Add(this.zCommandAyriMuhasebelestir);
            this.DovizTutariClm.DataPropertyName = "DovizTutari";
            this.DovizTutariClm.HeaderText = "Döviz Tutarı";
            this.DovizTutariClm.Name = "DovizTutariClm";
            this.DovizTutariClm.Scale = 2;
            this.MuhFlgClm.DataPropertyName = "MuhasebeFlg";
            this.MuhFlgClm.Editable = false;
            this.MuhFlgClm.HeaderText = "MuhFlg";
            this.MuhFlgClm.Name = "MuhFlgClm";
            this.MuhFlgClm.Width = 40;
            this.FisNoClm.DataPropertyName = "ID";
            this.FisNoClm.Editable = false;
            this.FisNoClm.HeaderText = "Fiş No";
            this.FisNoClm.Name = "FisNoClm";
            this.FisNoClm.Width = 60;
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.HeaderText = "Fiş Tarihi";
            this.TarihClm.Name = "TarihClm";
            this.BilgiClm.DataPropertyName = "Bilgi";
            this.BilgiClm.Editable = false;
            this.BilgiClm.HeaderText = "Firma/Personel/Hasta/Banka/Diğer";
            this.BilgiClm.Name = "BilgiClm";
            this.BilgiClm.Width = 300;
            this.HesapPlaniClm.DataPropertyName = "HesapPlani.KisaAciklama";
            this.HesapPlaniClm.Editable = false;
            this.HesapPlaniClm.HeaderText = "Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.Width = 150;
            this.OdemeTipiClm.DataPropertyName = "OdemeTipi";
            this.OdemeTipiClm.HeaderText = "Ödeme Tipi";
            this.OdemeTipiClm.Name = "OdemeTipiClm";
            this.ReferansNoClm.DataPropertyName = "ReferansNo";
            this.ReferansNoClm.Editable = false;
            this.ReferansNoClm.HeaderText = "Referans No";
            this.ReferansNoClm.Name = "ReferansNoClm";
            this.VadeTarihiClm.DataPropertyName = "VadeTarihi";
            this.VadeTarihiClm.HeaderText = "Vade Tarihi";
            this.VadeTarihiClm.Name = "VadeTarihiClm";
            this.BankaClm.DataPropertyName = "Banka.Adi";
            this.BankaClm.HeaderText = "Banka";
            this.BankaClm.Name = "BankaClm";
            this.SeriNoClm.DataPropertyName = "SeriNo";
            this.SeriNoClm.Editable = false;
            this.SeriNoClm.HeaderText = "SeriNo";
            this.SeriNoClm.Name = "SeriNoClm";
            this.SeriNoClm.Width = 40;
            this.SiraNoClm.DataPropertyName = "SiraNo";
            this.SiraNoClm.HeaderText = "SıraNo";
            this.SiraNoClm.Name = "SiraNoClm";
            this.VezneKasaClm.DataPropertyName = "VezneKasa.Adi";
            this.VezneKasaClm.Editable = false;
            this.VezneKasaClm.HeaderText = "Kasa";
            this.VezneKasaClm.Name = "VezneKasaClm";
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.Editable = false;
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.TediyeTipiClm.DataPropertyName = "TediyeFisTipi";
            this.TediyeTipiClm.HeaderText = "Tediye Tipi";
            this.TediyeTipiClm.Name = "TediyeTipiClm";
            this.KullaniciClm.DataPropertyName = "UserName";
            this.KullaniciClm.HeaderText = "Kullanıcı";
            this.KullaniciClm.Name = "KullaniciClm";
            this.TutarClm.DataPropertyName = "Tutar";
            this.TutarClm.Editable = false;
            this.TutarClm.HeaderText = "Tutar (Meblağ)";
            this.TutarClm.Name = "TutarClm";
            this.TutarClm.Scale = 2;
            this.zCommandFirmaya.IconImage = Properties.Resources.app;
            this.zCommandFirmaya.Name = "zCommandFirmaya";
            this.zCommandFirmaya.ParentForm = this;
            this.zCommandFirmaya.ShortcutKey = Keys.R | Keys.Control;
            this.zCommandFirmaya.Tag = null;
            this.zCommandFirmaya.Text = "Firmaya Ödeme";
            this.zCommandPersoneleOdeme.IconImage = Properties.Resources.users;
            this.zCommandPersoneleOdeme.Name = "zCommandPersoneleOdeme";
            this.zCommandPersoneleOdeme.ParentForm = this;
            this.zCommandPersoneleOdeme.ShortcutKey = Keys.E | Keys.Control;
            this.zCommandPersoneleOdeme.Tag = null;
            this.zCommandPersoneleOdeme.Text = "Personele Ödeme";
            this.zCommandDigerOdeme.IconImage = Properties.Resources.hesapPlani;
            this.zCommandDigerOdeme.Name = "zCommandDigerOdeme";
            this.zCommandDigerOdeme.ParentForm = this;
            this.zCommandDigerOdeme.ShortcutKey = Keys.D | Keys.Control;
            this.zCommandDigerOdeme.Tag = null;
            this.zCommandDigerOdeme.Text = "Diğer Ödemeler";
            this.zCommandGoster.IconImage = Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.ShortcutKey = Keys.F3;
            this.zCommandGoster.ShowSplash = true;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            this.zCommandMuhasebelestir.Name = "zCommandMuhasebelestir";
            this.zCommandMuhasebelestir.ParentForm = this;
            this.zCommandMuhasebelestir.Tag = null;
            this.zCommandMuhasebelestir.Text = "Toplu Muhasebelestir";
            this.zCommandAyriMuhasebelestir.Name = "zCommandAyriMuhasebelestir";
            this.zCommandAyriMuhasebelestir.ParentForm = this;
            this.zCommandAyriMuhasebelestir.Tag = null;
            this.zCommandAyriMuhasebelestir.Text = "Her Bir Ödemeyi Ayrı Ayrı Muhasebelştir";
            this.zCommandBankaya.Name = "zCommandBankaya";
            this.zCommandBankaya.ParentForm = this;
            this.zCommandBankaya.ShortcutKey = Keys.B | Keys.Control;
            this.zCommandBankaya.ShowMenu = false;
            this.zCommandBankaya.Tag = null;
            this.zCommandBankaya.Text = "Banka'ya Ödeme";
            this.zCommandBankaya.YetkilendirmeYapilacak = false;
            this.zCheckBoxMuhasebelesmisleriGizle.LabelText = "Muhasebeleşmişleri Gösterme";
            this.zCheckBoxMuhasebelesmisleriGizle.Location = new Point(9, 0xa8);
            this.zCheckBoxMuhasebelesmisleriGizle.Name = "zCheckBoxMuhasebelesmisleriGizle";
            this.zCheckBoxMuhasebelesmisleriGizle.Size = new Size(0xa8, 20);
            this.zCheckBoxMuhasebelesmisleriGizle.TabIndex = 0x18;
            this.zDateTimeGroupBoxVade.Baslik = "Vade Tarih Aralığı";
            this.zDateTimeGroupBoxVade.Kapali = false;
            this.zDateTimeGroupBoxVade.Location = new Point(4, 0x1f);
            this.zDateTimeGroupBoxVade.Name = "zDateTimeGroupBoxVade";
            this.zDateTimeGroupBoxVade.Size = new Size(0xd5, 0x60);
            this.zDateTimeGroupBoxVade.TabIndex = 0x17;
            this.zDateTimeGroupBoxVade.TarihFormati = DateTimeFormat.Date;
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new Point(9, 0x83);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new Size(0x1f, 13);
            this.zLabel1.TabIndex = 0x16;
            this.zLabel1.Text = "Kasa";
            this.zDateTimeGroupBox1.Baslik = "Fiş Tarih Aralığı";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new Point(9, 0x1f);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new Size(0xd5, 0x60);
            this.zDateTimeGroupBox1.TabIndex = 20;
            this.zDateTimeGroupBox1.TarihFormati = DateTimeFormat.Date;
            this.zSelectedTextBoxKasa.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxKasa.Location = new Point(9, 146);
            this.zSelectedTextBoxKasa.Name = "zSelectedTextBoxKasa";
            this.zSelectedTextBoxKasa.NullText = "<Boş>";
            this.zSelectedTextBoxKasa.SearchProperty = "KisaAciklama";
            this.zSelectedTextBoxKasa.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaListForm";
            this.zSelectedTextBoxKasa.Size = new Size(0xd4, 20);
            this.zSelectedTextBoxKasa.TabIndex = 0x15;
            this.expandoVade.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expandoVade.CustomHeaderSettings.GradientOffset = 1f;
            this.expandoVade.CustomHeaderSettings.NormalBackColor = Color.Transparent;
            this.expandoVade.CustomHeaderSettings.NormalBorderColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.expandoVade.CustomHeaderSettings.NormalGradientEndColor = Color.White;
            this.expandoVade.CustomHeaderSettings.NormalGradientStartColor = Color.LightSteelBlue;
            this.expandoVade.CustomHeaderSettings.SpecialBackColor = Color.Transparent;
            this.expandoVade.CustomHeaderSettings.SpecialGradientEndColor = Color.White;
            this.expandoVade.CustomHeaderSettings.SpecialGradientStartColor = Color.White;
            this.expandoVade.CustomHeaderSettings.TitleGradient = true;
            this.expandoVade.CustomHeaderSettings.TitleRadius = 3;
            this.expandoVade.CustomSettings.NormalBackColor = Color.Transparent;
            this.expandoVade.CustomSettings.NormalBorderColor = Color.Silver;
            this.expandoVade.ExpandedHeight = 220;
            this.expandoVade.Font = new Font("Tahoma", 8.25f);
            this.expandoVade.Items.AddRange(new Control[] { this.zButton1, this.zDateTimeGroupBox1, this.zSelectedTextBoxKasa, this.zLabel1, this.zCheckBoxMuhasebelesmisleriGizle });
            this.expandoVade.Location = new Point(12, 12);
            this.expandoVade.Margin = new System.Windows.Forms.Padding(0);
            this.expandoVade.Name = "expandoVade";
            this.expandoVade.Size = new Size(0xe7, 220);
            this.expandoVade.TabIndex = 5;
            this.expandoVade.Text = "Genel Parametreler";
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new Point(0x88, 0xc2);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new Size(0x5b, 0x16);
            this.zButton1.TabIndex = 9;
            this.expando1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expando1.Animate = true;
            this.expando1.Collapsed = true;
            this.expando1.CustomHeaderSettings.GradientOffset = 1f;
            this.expando1.CustomHeaderSettings.NormalBackColor = Color.Transparent;
            this.expando1.CustomHeaderSettings.NormalBorderColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = Color.White;
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = Color.LightSteelBlue;
            this.expando1.CustomHeaderSettings.SpecialBackColor = Color.Transparent;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = Color.White;
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = Color.White;
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomHeaderSettings.TitleRadius = 3;
            this.expando1.CustomSettings.NormalBackColor = Color.Transparent;
            this.expando1.CustomSettings.NormalBorderColor = Color.Silver;
            this.expando1.ExpandedHeight = 0x16d;
            this.expando1.Font = new Font("Tahoma", 8.25f);
            this.expando1.Items.AddRange(new Control[] { this.zDateTimeGroupBoxVade, this.zButton2, this.zLabel2, this.zSelectedTextBoxFirma, this.zLabel3, this.zSelectedTextBoxBanka, this.zLabel4, this.zSelectedTextBoxPersonel, this.zSelectedTextBoxHesapPlani, this.zLabel5, this.zLabel6, this.zSelectedTextBoxParaTipi });
            this.expando1.Location = new Point(12, 0xf4);
            this.expando1.Margin = new System.Windows.Forms.Padding(0);
            this.expando1.Name = "expando1";
            this.expando1.Size = new Size(0xe7, 0x17);
            this.expando1.TabIndex = 6;
            this.expando1.Text = "Diğer Parametreler";
            this.zButton2.Command = this.zCommandGoster;
            this.zButton2.Location = new Point(0x86, 0x151);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new Size(0x5c, 0x16);
            this.zButton2.TabIndex = 0x18;
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new Point(4, 0x83);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new Size(0x2e, 13);
            this.zLabel2.TabIndex = 0x1a;
            this.zLabel2.Text = "Firma";
            this.zSelectedTextBoxFirma.DisplayField = "Adi";
            this.zSelectedTextBoxFirma.Location = new Point(4, 146);
            this.zSelectedTextBoxFirma.Name = "zSelectedTextBoxFirma";
            this.zSelectedTextBoxFirma.NullText = "<Boş>";
            this.zSelectedTextBoxFirma.SearchProperty = "Adi";
            this.zSelectedTextBoxFirma.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaListForm";
            this.zSelectedTextBoxFirma.Size = new Size(0xdb, 20);
            this.zSelectedTextBoxFirma.TabIndex = 0x19;
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new Point(4, 170);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new Size(0x2e, 13);
            this.zLabel3.TabIndex = 0x1c;
            this.zLabel3.Text = "Banka";
            this.zSelectedTextBoxBanka.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxBanka.Location = new Point(4, 0xb9);
            this.zSelectedTextBoxBanka.Name = "zSelectedTextBoxBanka";
            this.zSelectedTextBoxBanka.NullText = "<Boş>";
            this.zSelectedTextBoxBanka.SearchProperty = "Adi";
            this.zSelectedTextBoxBanka.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.BankaListForm";
            this.zSelectedTextBoxBanka.Size = new Size(0xdb, 20);
            this.zSelectedTextBoxBanka.TabIndex = 0x1b;
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new Point(4, 0xd0);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new Size(0x37, 13);
            this.zLabel4.TabIndex = 30;
            this.zLabel4.Text = "Personel ";
            this.zSelectedTextBoxPersonel.DisplayField = "TamAdi";
            this.zSelectedTextBoxPersonel.Location = new Point(4, 0xdf);
            this.zSelectedTextBoxPersonel.Name = "zSelectedTextBoxPersonel";
            this.zSelectedTextBoxPersonel.NullText = "<Boş>";
            this.zSelectedTextBoxPersonel.SearchProperty = "TamAdi";
            this.zSelectedTextBoxPersonel.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBoxPersonel.Size = new Size(0xdb, 20);
            this.zSelectedTextBoxPersonel.TabIndex = 0x1d;
            this.zSelectedTextBoxHesapPlani.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxHesapPlani.FieldName = "HesapPlani";
            this.zSelectedTextBoxHesapPlani.Location = new Point(4, 0x106);
            this.zSelectedTextBoxHesapPlani.Name = "zSelectedTextBoxHesapPlani";
            this.zSelectedTextBoxHesapPlani.NullText = "<Boş>";
            this.zSelectedTextBoxHesapPlani.SearchProperty = "";
            this.zSelectedTextBoxHesapPlani.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBoxHesapPlani.Size = new Size(0xda, 20);
            this.zSelectedTextBoxHesapPlani.TabIndex = 0x1f;
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new Point(3, 0xf6);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new Size(0x45, 13);
            this.zLabel5.TabIndex = 0x20;
            this.zLabel5.Text = "Hesap Planı";
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new Point(3, 0x11d);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new Size(0x45, 13);
            this.zLabel6.TabIndex = 0x22;
            this.zLabel6.Text = "Para Tipi";
            this.zSelectedTextBoxParaTipi.DisplayField = "Adi";
            this.zSelectedTextBoxParaTipi.FieldName = "";
            this.zSelectedTextBoxParaTipi.Location = new Point(4, 0x12d);
            this.zSelectedTextBoxParaTipi.Name = "zSelectedTextBoxParaTipi";
            this.zSelectedTextBoxParaTipi.NullText = "<Boş>";
            this.zSelectedTextBoxParaTipi.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBoxParaTipi.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.DovizTipiListForm";
            this.zSelectedTextBoxParaTipi.Size = new Size(0xda, 20);
            this.zSelectedTextBoxParaTipi.TabIndex = 0x21;
            this.expando2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expando2.Animate = true;
            this.expando2.CustomHeaderSettings.GradientOffset = 1f;
            this.expando2.CustomHeaderSettings.NormalBackColor = Color.Transparent;
            this.expando2.CustomHeaderSettings.NormalBorderColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = Color.White;
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = Color.LightSteelBlue;
            this.expando2.CustomHeaderSettings.SpecialBackColor = Color.Transparent;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = Color.White;
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = Color.White;
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomHeaderSettings.TitleRadius = 3;
            this.expando2.CustomSettings.NormalBackColor = Color.Transparent;
            this.expando2.CustomSettings.NormalBorderColor = Color.Silver;
            this.expando2.ExpandedHeight = 220;
            this.expando2.Font = new Font("Tahoma", 8.25f);
            this.expando2.Items.AddRange(new Control[] { this.zButton3, this.zLabel7, this.zLabel8, this.zEnumComboBoxFisTipi, this.zEnumComboBoxOdemeTipi, this.zTextBoxAciklama, this.zLabel9 });
            this.expando2.Location = new Point(12, 0x117);
            this.expando2.Margin = new System.Windows.Forms.Padding(0);
            this.expando2.Name = "expando2";
            this.expando2.Size = new Size(0xe7, 220);
            this.expando2.TabIndex = 7;
            this.expando2.Text = "Diğer Parametreler -2-";
            this.zButton3.Command = this.zCommandGoster;
            this.zButton3.Location = new Point(0x88, 0xc2);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new Size(0x5b, 0x16);
            this.zButton3.TabIndex = 9;
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new Point(5, 0x23);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new Size(0x36, 13);
            this.zLabel7.TabIndex = 0x1a;
            this.zLabel7.Text = "Fiş Tipi";
            this.zLabel8.Location = new Point(6, 0x3d);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new Size(60, 13);
            this.zLabel8.TabIndex = 0x1b;
            this.zLabel8.Text = "Ödeme Tipi";
            this.zEnumComboBoxFisTipi.DropDownStyle = ComboBoxStyle.DropDown;
            this.zEnumComboBoxFisTipi.EnumName = "NordeZa.MuhasebeTediyeFisiTipi";
            this.zEnumComboBoxFisTipi.Location = new Point(70, 30);
            this.zEnumComboBoxFisTipi.Name = "zEnumComboBoxFisTipi";
            this.zEnumComboBoxFisTipi.Size = new Size(0x9c, 0x17);
            this.zEnumComboBoxFisTipi.TabIndex = 0x1c;
            this.zEnumComboBoxOdemeTipi.DropDownStyle = ComboBoxStyle.DropDown;
            this.zEnumComboBoxOdemeTipi.EnumName = "NordeZa.MuhasebeTediyeFisiOdemeTipi";
            this.zEnumComboBoxOdemeTipi.Location = new Point(70, 0x36);
            this.zEnumComboBoxOdemeTipi.Name = "zEnumComboBoxOdemeTipi";
            this.zEnumComboBoxOdemeTipi.Size = new Size(0x9c, 0x17);
            this.zEnumComboBoxOdemeTipi.TabIndex = 0x1d;
            this.zTextBoxAciklama.Location = new Point(9, 0x69);
            this.zTextBoxAciklama.Name = "zTextBoxAciklama";
            this.zTextBoxAciklama.Size = new Size(0xd8, 0x13);
            this.zTextBoxAciklama.TabIndex = 30;
            this.zLabel9.Location = new Point(9, 0x59);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new Size(0x30, 13);
            this.zLabel9.TabIndex = 0x1f;
            this.zLabel9.Text = "Açıklama";
            this.zCommandKuruma.Name = "zCommandKuruma";
            this.zCommandKuruma.ParentForm = this;
            this.zCommandKuruma.ShortcutKey = Keys.U | Keys.Control;
            this.zCommandKuruma.Tag = null;
            this.zCommandKuruma.Text = "Kuruma Ödeme";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f8, 0x269);
            base.IsLoadList = false;
            base.Name = "MTediyeFisiListForm";
            this.Text = "Giderler";
            this.taskPane1.EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.expandoVade.EndInit();
            this.expandoVade.ResumeLayout(false);
            this.expando1.EndInit();
            this.expando1.ResumeLayout(false);
            this.expando2.EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            this.zEnumComboBoxFisTipi.EndInit();
            this.zEnumComboBoxOdemeTipi.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Passes every selected grid row to BaseMuhasebelestirmeList and asks it to post each one
        /// as its own accounting voucher. The returned list is shown in a selection-style result
        /// form.
        /// </summary>
        private void zCommandAyriMuhasebelestir_Execute(object sender, EventArgs e) {
            BaseMuhasebelestirmeList<TediyeFisi> list = new BaseMuhasebelestirmeList<TediyeFisi>();
            foreach (TediyeFisi fis in zGrid.Currents<TediyeFisi>()) list.Add(fis);
            IEntityList data = list.AyriFisOlarakMuhasebelestir();
            SelectParameter parameter = new SelectParameter {
                DefaultList = data
            };
            MuhasebelestirmeBilgiListForm form = new MuhasebelestirmeBilgiListForm {
                SelectParameters = parameter,
                ListFormStyle = ListFormStyle.Select
            };
            // This form opens modeless, while the single-voucher variant below opens as a dialog.
            Araclar.ShowForm(form);
        }

        private void zCommandBankaya_Execute(object sender, EventArgs e) {
            TediyeFisi entity = Core.Model.Service.CreateEntity<TediyeFisi>(false);
            Araclar.ShowFormDialog(new MBankaTediyeFisiEditForm(), this, new ZEntitySource(entity), State.Insert);
        }

        private void zCommandDigerOdeme_Execute(object sender, EventArgs e) {
            TediyeFisi entity = Core.Model.Service.CreateEntity<TediyeFisi>(false);
            Araclar.ShowFormDialog(new MDigerTediyeFisiEditForm(), this, new ZEntitySource(entity), State.Insert);
        }

        private void zCommandFirmaya_Execute(object sender, EventArgs e) {
            TediyeFisi entity = Core.Model.Service.CreateEntity<TediyeFisi>(false);
            Araclar.ShowFormDialog(new MFirmaTediyeFisiEditForm(), this, new ZEntitySource(entity), State.Insert);
        }

        /// <summary>
        /// Builds the query from every criterion the user filled in and joins them all with AND. An
        /// empty text box, combo box or date leaves its field unconstrained.
        /// </summary>
        private void zCommandGoster_Execute(object sender, EventArgs e) {
            // The base condition always drops cancelled rows, so even with no criteria set the
            // query returns only rows whose IptalFlg is not "E".
            Filtre filtre = new Filtre("IptalFlg", FiltreTipleri.EsitDegil, "E");
            if (this.zCheckBoxMuhasebelesmisleriGizle.Checked) {
                filtre.Ve("MuhasebeFlg", FiltreTipleri.EsitDegil, "E");
            }
            if (!this.zSelectedTextBoxKasa.IsNull()) {
                filtre.Ve("VezneKasa", FiltreTipleri.Esit, this.zSelectedTextBoxKasa.SelectedValue);
            }
            // DateTime.MinValue stands for an unset bound, so each end of a range is independent.
            // If only the start date is set, only a Tarih >= start condition is added. Both bounds
            // are inclusive.
            if (this.zDateTimeGroupBox1.Tarih1 > DateTime.MinValue) {
                filtre.Ve("Tarih", FiltreTipleri.BuyukEsit, this.zDateTimeGroupBox1.Tarih1);
            }
            if (this.zDateTimeGroupBox1.Tarih2 > DateTime.MinValue) {
                filtre.Ve("Tarih", FiltreTipleri.KucukEsit, this.zDateTimeGroupBox1.Tarih2);
            }
            if (this.zDateTimeGroupBoxVade.Tarih1 > DateTime.MinValue) {
                filtre.Ve("VadeTarihi", FiltreTipleri.BuyukEsit, this.zDateTimeGroupBoxVade.Tarih1);
            }
            if (this.zDateTimeGroupBoxVade.Tarih2 > DateTime.MinValue) {
                filtre.Ve("VadeTarihi", FiltreTipleri.KucukEsit, this.zDateTimeGroupBoxVade.Tarih2);
            }
            if (!this.zSelectedTextBoxBanka.IsNull()) {
                filtre.Ve("Banka", FiltreTipleri.Esit, this.zSelectedTextBoxBanka.SelectedValue);
            }
            if (!this.zSelectedTextBoxFirma.IsNull()) {
                filtre.Ve("CariHesap", FiltreTipleri.Esit, this.zSelectedTextBoxFirma.SelectedValue);
            }
            if (!this.zSelectedTextBoxPersonel.IsNull()) {
                filtre.Ve("Personel", FiltreTipleri.Esit, this.zSelectedTextBoxPersonel.SelectedValue);
            }
            if (!this.zSelectedTextBoxHesapPlani.IsNull()) {
                filtre.Ve("HesapPlani", FiltreTipleri.Esit, this.zSelectedTextBoxHesapPlani.SelectedValue);
            }
            if (!this.zSelectedTextBoxParaTipi.IsNull()) {
                filtre.Ve("ParaTipi", FiltreTipleri.Esit, this.zSelectedTextBoxParaTipi.SelectedValue);
            }
            // The enum combo boxes are cleared to null in AfterInitialize, so by default these two
            // conditions are skipped until the user picks a value.
            if (!this.zEnumComboBoxFisTipi.IsNull()) {
                filtre.Ve("TediyeFisTipi", FiltreTipleri.Esit, ((MuhasebeTediyeFisiTipi) this.zEnumComboBoxFisTipi.SelectedValue));
            }
            if (!this.zEnumComboBoxOdemeTipi.IsNull()) {
                filtre.Ve("OdemeTipi", FiltreTipleri.Esit, ((MuhasebeTediyeFisiOdemeTipi) this.zEnumComboBoxOdemeTipi.SelectedValue));
            }
            // Iceren matches a substring of Aciklama, unlike the equality matches used for the
            // selected entities above.
            if (!this.zTextBoxAciklama.IsNull()) {
                filtre.Ve("Aciklama", FiltreTipleri.Iceren, this.zTextBoxAciklama.Text);
            }
            // Replaces fisler with a new collection, so Listele and the printed report both see
            // the latest result.
            this.fisler = Core.Model.Utility.Service.ReadCollection<TediyeFisi>(filtre, true, false, null);
            this.zGrid.SetBingingList<TediyeFisi>(this.fisler);
        }

        private void zCommandKuruma_Execute(object sender, EventArgs e) {
            TediyeFisi entity = Core.Model.Service.CreateEntity<TediyeFisi>(false);
            Araclar.ShowFormDialog(new MKurumTediyeFisiEditForm(), this, new ZEntitySource(entity), State.Insert);
        }

        /// <summary>
        /// Does the same as the separate-posting command above, but calls
        /// TekFisOlarakMuhasebelestir so that all selected rows are posted together as one voucher.
        /// The result form opens as a dialog.
        /// </summary>
        private void zCommandMuhasebelestir_Execute(object sender, EventArgs e) {
            try {
                BaseMuhasebelestirmeList<TediyeFisi> list = new BaseMuhasebelestirmeList<TediyeFisi>();
                foreach (TediyeFisi fis in zGrid.Currents<TediyeFisi>()) list.Add(fis);
                IEntityList data = list.TekFisOlarakMuhasebelestir();
                SelectParameter parameter = new SelectParameter {
                    DefaultList = data
                };
                MuhasebelestirmeBilgiListForm form = new MuhasebelestirmeBilgiListForm {
                    SelectParameters = parameter,
                    ListFormStyle = ListFormStyle.Select
                };
                Araclar.ShowFormDialog(form);
            }
            catch (Exception exception) {
                throw exception;
            }
        }

        /// <summary>
        /// Opens the current row in the edit form that matches its TediyeFisTipi, passing the state
        /// it receives along. The editForm argument is not used.
        /// </summary>
        public override void Degistir(EditForm editForm, State state) {
            TediyeFisi current = zGrid.Current<TediyeFisi>();
            // Each case maps one voucher type to one edit form. A type that no case matches opens
            // nothing.
            switch(current.TediyeFisTipi) {
                case MuhasebeTediyeFisiTipi.Firma:
                    Araclar.ShowFormDialog(new MFirmaTediyeFisiEditForm(), this, new ZEntitySource(current), state);
                    break;

                case MuhasebeTediyeFisiTipi.Personel:
                    Araclar.ShowFormDialog(new MPersonelTediyeFisiEditForm(), this, new ZEntitySource(current), state);
                    break;

                case MuhasebeTediyeFisiTipi.Diğer:
                    Araclar.ShowFormDialog(new MDigerTediyeFisiEditForm(), this, new ZEntitySource(current), state);
                    break;

                case MuhasebeTediyeFisiTipi.Banka:
                    Araclar.ShowFormDialog(new MBankaTediyeFisiEditForm(), this, new ZEntitySource(current), state);
                    break;

                case MuhasebeTediyeFisiTipi.AnlaşmalıKurum:
                    Araclar.ShowFormDialog(new MKurumTediyeFisiEditForm(), this, new ZEntitySource(current), state);
                    break;
            }
        }

        public override string EntityFullName {
            get { return "NordeZa.Entity.Muhasebe.TediyeFisi"; }
        }

        /// <summary>
        /// Hands the base class the last loaded collection, or the initial empty list if nothing
        /// has been loaded yet.
        /// </summary>
        public override IEntityList Listele() {
            return this.fisler;
        }

        /// <summary>
        /// Calls the base setup first and then attaches one handler to each command. If any of
        /// these lines were missing, that command would do nothing when invoked.
        /// </summary>
        public override void AfterInitialize() {
            base.AfterInitialize();
            this.zCommandGoster.Execute += new EventHandler(this.zCommandGoster_Execute);
            this.zCommandFirmaya.Execute += new EventHandler(this.zCommandFirmaya_Execute);
            this.zCommandPersoneleOdeme.Execute += new EventHandler(this.zCommandPersoneleOdeme_Execute);
            this.zCommandDigerOdeme.Execute += new EventHandler(this.zCommandDigerOdeme_Execute);
            this.zCommandMuhasebelestir.Execute += new EventHandler(this.zCommandMuhasebelestir_Execute);
            this.zCommandAyriMuhasebelestir.Execute += new EventHandler(this.zCommandAyriMuhasebelestir_Execute);
            this.zCommandBankaya.Execute += new EventHandler(this.zCommandBankaya_Execute);
            this.zCommandKuruma.Execute += new EventHandler(this.zCommandKuruma_Execute);
            // Clearing the combo boxes makes IsNull true for both, so Goster does not filter on
            // voucher or payment type by default.
            this.zEnumComboBoxFisTipi.SelectedValue = null;
            this.zEnumComboBoxOdemeTipi.SelectedValue = null;
        }

        private void zCommandPersoneleOdeme_Execute(object sender, EventArgs e) {
            TediyeFisi entity = Core.Model.Service.CreateEntity<TediyeFisi>(false);
            Araclar.ShowFormDialog(new MPersonelTediyeFisiEditForm(), this, new ZEntitySource(entity), State.Insert);
        }

        /// <summary>
        /// Colours accounted rows. A row whose bound item is a BaseMuhasebelestirme with
        /// MuhasebeFlg "E" gets a green-yellow background. Any other row keeps the default colour,
        /// including rows where GetValue yields null.
        /// </summary>
        private void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e) {
            BaseMuhasebelestirme valueAs = e.GetValue<BaseMuhasebelestirme>();
            if (valueAs != null) {
                if (valueAs.MuhasebeFlg == "E") {
                    e.SatirZeminRengi = Color.GreenYellow;
                }
            }
        }

        /// <summary>
        /// Prints the grid's current rows with the GelirGiderHareketFoyu.rdlc report, which is
        /// found under the configured report folder. It passes four parameters: the hospital name,
        /// the active user, the voucher date range and a fixed report title.
        /// </summary>
        public override void Yazdir() {
            string rdlcFile = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "GelirGiderHareketFoyu.rdlc";
            ZReportViewer viewer = new ZReportViewer();
            RaporParametresi[] dizi = new RaporParametresi[4];
            dizi[0] = new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi);
            dizi[1] = new RaporParametresi("Kullanici", Core.Model.Utility.Service.AktifKullanici.UserName);
            // The Parametre text is both voucher-date bounds in "f" format joined by "-". It is
            // taken as-is, even when a bound is unset.
            dizi[2] = new RaporParametresi("Parametre", this.zDateTimeGroupBox1.Tarih1.ToString("f") + "-" + this.zDateTimeGroupBox1.Tarih2.ToString("f"));
            dizi[3] = new RaporParametresi("RaporAdi", "GİDERLER");
            // The grid's DataSource is bound under the name "NordeZa_Entity_Muhasebe_TediyeFisi".
            // The report prints whatever the grid currently shows, so running Goster first sets
            // its contents.
            viewer.SetReportParameters(rdlcFile, new BindingSource[] { this.zGrid.DataSource }, new string[] { "NordeZa_Entity_Muhasebe_TediyeFisi" }, dizi);
            viewer.ShowDialog();
        }
    }
}
