namespace ZaltaRio.Forms.Fenromex
{
    public partial class AnlasmaliKurumEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.SozlesmeClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zGroupBox1 = new CoreControls.Controls.ZGroupBox();
            this.zSelectedTextBoxFaturaKurumu = new CoreControls.Controls.ZSelectedTextBox();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zTextBox7 = new CoreControls.Controls.ZTextBox();
            this.zTextBox8 = new CoreControls.Controls.ZTextBox();
            this.zTextBox9 = new CoreControls.Controls.ZTextBox();
            this.zTextBox10 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBoxAnaKurumu = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBoxUstCariHesap = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zTextBox11 = new CoreControls.Controls.ZTextBox();
            this.zLabel16 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxKurumTipi = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel17 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel18 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxIl = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel19 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxFaturaDizayn = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel15 = new CoreControls.Controls.ZLabel();
            this.zEditGridSozlesmeler = new CoreControls.Controls.Grid.ZEditGrid();
            this.zSelectedTextBoxSkrsOdemeSekli = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel20 = new CoreControls.Controls.ZLabel();
            this.zTextBox12 = new CoreControls.Controls.ZTextBox();
            this.zLabel21 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SozlesmeClm
            // 
            this.SozlesmeClm.DataPropertyName = "Sozlesme";
            this.SozlesmeClm.DisplayField = "Adi";
            this.SozlesmeClm.HeaderText = "Sözleşme";
            this.SozlesmeClm.Name = "SozlesmeClm";
            this.SozlesmeClm.SearchProperty = "Adi";
            this.SozlesmeClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.SozlesmeClm.Width = 330;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(29, 42);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Kodu";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(29, 67);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(82, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "Kurumsal Kodu";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(29, 92);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(44, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "Adı";
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(29, 119);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(118, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "Ana Kurumu";
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(9, 38);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(129, 13);
            this.zLabel5.TabIndex = 4;
            this.zLabel5.Text = "Fatura Kesilecek Kurumu";
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(29, 300);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(44, 13);
            this.zLabel7.TabIndex = 6;
            this.zLabel7.Text = "Adresi";
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(29, 325);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(56, 13);
            this.zLabel8.TabIndex = 7;
            this.zLabel8.Text = "Telefonu";
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(29, 349);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(56, 13);
            this.zLabel9.TabIndex = 8;
            this.zLabel9.Text = "Faxı";
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.Controls.Add(this.zSelectedTextBoxFaturaKurumu);
            this.zGroupBox1.Controls.Add(this.zTextBox4);
            this.zGroupBox1.Controls.Add(this.zTextBox3);
            this.zGroupBox1.Controls.Add(this.zTextBox2);
            this.zGroupBox1.Controls.Add(this.zTextBox1);
            this.zGroupBox1.Controls.Add(this.zLabel13);
            this.zGroupBox1.Controls.Add(this.zLabel12);
            this.zGroupBox1.Controls.Add(this.zLabel11);
            this.zGroupBox1.Controls.Add(this.zLabel10);
            this.zGroupBox1.Controls.Add(this.zLabel5);
            this.zGroupBox1.Location = new System.Drawing.Point(32, 447);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(542, 160);
            this.zGroupBox1.TabIndex = 14;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Fatura Bilgileri";
            // 
            // zSelectedTextBoxFaturaKurumu
            // 
            this.zSelectedTextBoxFaturaKurumu.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxFaturaKurumu.DisplayField = "Adi";
            this.zSelectedTextBoxFaturaKurumu.FieldName = "FaturaKurumu";
            this.zSelectedTextBoxFaturaKurumu.Location = new System.Drawing.Point(159, 31);
            this.zSelectedTextBoxFaturaKurumu.Name = "zSelectedTextBoxFaturaKurumu";
            this.zSelectedTextBoxFaturaKurumu.NullText = "<Boş>";
            this.zSelectedTextBoxFaturaKurumu.SearchProperty = "Adi";
            this.zSelectedTextBoxFaturaKurumu.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
            this.zSelectedTextBoxFaturaKurumu.Size = new System.Drawing.Size(362, 20);
            this.zSelectedTextBoxFaturaKurumu.TabIndex = 0;
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "VergiNo";
            this.zTextBox4.Location = new System.Drawing.Point(96, 139);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.Size = new System.Drawing.Size(287, 19);
            this.zTextBox4.TabIndex = 4;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "VergiDairesi";
            this.zTextBox3.Location = new System.Drawing.Point(96, 114);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(287, 19);
            this.zTextBox3.TabIndex = 3;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "FaturaIli";
            this.zTextBox2.Location = new System.Drawing.Point(96, 89);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(287, 19);
            this.zTextBox2.TabIndex = 2;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "FaturaAdresi";
            this.zTextBox1.Location = new System.Drawing.Point(96, 64);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(425, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zLabel13
            // 
            this.zLabel13.AutoSize = false;
            this.zLabel13.Location = new System.Drawing.Point(9, 145);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(81, 13);
            this.zLabel13.TabIndex = 10;
            this.zLabel13.Text = "Vergi No";
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(9, 120);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(81, 13);
            this.zLabel12.TabIndex = 9;
            this.zLabel12.Text = "Vergi Dairesi";
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(9, 95);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(81, 13);
            this.zLabel11.TabIndex = 8;
            this.zLabel11.Text = "Fatura İli";
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(9, 70);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(81, 13);
            this.zLabel10.TabIndex = 7;
            this.zLabel10.Text = "Fatura Adresi";
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "Adres";
            this.zTextBox5.Location = new System.Drawing.Point(179, 294);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.Size = new System.Drawing.Size(515, 19);
            this.zTextBox5.TabIndex = 9;
            // 
            // zTextBox6
            // 
            this.zTextBox6.DataSource = this.zEntitySourceGenel;
            this.zTextBox6.FieldName = "Adi";
            this.zTextBox6.Location = new System.Drawing.Point(179, 86);
            this.zTextBox6.Name = "zTextBox6";
            this.zTextBox6.Size = new System.Drawing.Size(515, 19);
            this.zTextBox6.TabIndex = 2;
            // 
            // zTextBox7
            // 
            this.zTextBox7.DataSource = this.zEntitySourceGenel;
            this.zTextBox7.FieldName = "Kodu";
            this.zTextBox7.Location = new System.Drawing.Point(179, 36);
            this.zTextBox7.Name = "zTextBox7";
            this.zTextBox7.Size = new System.Drawing.Size(216, 19);
            this.zTextBox7.TabIndex = 0;
            // 
            // zTextBox8
            // 
            this.zTextBox8.DataSource = this.zEntitySourceGenel;
            this.zTextBox8.FieldName = "KurumsalKodu";
            this.zTextBox8.Location = new System.Drawing.Point(179, 61);
            this.zTextBox8.Name = "zTextBox8";
            this.zTextBox8.Size = new System.Drawing.Size(216, 19);
            this.zTextBox8.TabIndex = 1;
            // 
            // zTextBox9
            // 
            this.zTextBox9.DataSource = this.zEntitySourceGenel;
            this.zTextBox9.FieldName = "Tel";
            this.zTextBox9.Location = new System.Drawing.Point(179, 319);
            this.zTextBox9.Name = "zTextBox9";
            this.zTextBox9.Size = new System.Drawing.Size(216, 19);
            this.zTextBox9.TabIndex = 10;
            // 
            // zTextBox10
            // 
            this.zTextBox10.DataSource = this.zEntitySourceGenel;
            this.zTextBox10.FieldName = "Fax";
            this.zTextBox10.Location = new System.Drawing.Point(179, 344);
            this.zTextBox10.Name = "zTextBox10";
            this.zTextBox10.Size = new System.Drawing.Size(216, 19);
            this.zTextBox10.TabIndex = 11;
            // 
            // zSelectedTextBoxAnaKurumu
            // 
            this.zSelectedTextBoxAnaKurumu.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxAnaKurumu.DisplayField = "Adi";
            this.zSelectedTextBoxAnaKurumu.FieldName = "AnaKurumu";
            this.zSelectedTextBoxAnaKurumu.Location = new System.Drawing.Point(179, 112);
            this.zSelectedTextBoxAnaKurumu.Name = "zSelectedTextBoxAnaKurumu";
            this.zSelectedTextBoxAnaKurumu.NullText = "<Boş>";
            this.zSelectedTextBoxAnaKurumu.SearchProperty = "Adi";
            this.zSelectedTextBoxAnaKurumu.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxAnaKurumu.Size = new System.Drawing.Size(301, 20);
            this.zSelectedTextBoxAnaKurumu.TabIndex = 3;
            this.zSelectedTextBoxAnaKurumu.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxAnaKurumu_SelectBefore);
            // 
            // zSelectedTextBoxUstCariHesap
            // 
            this.zSelectedTextBoxUstCariHesap.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxUstCariHesap.DisplayField = "Adi";
            this.zSelectedTextBoxUstCariHesap.FieldName = "UstCariHesap";
            this.zSelectedTextBoxUstCariHesap.Location = new System.Drawing.Point(179, 138);
            this.zSelectedTextBoxUstCariHesap.Name = "zSelectedTextBoxUstCariHesap";
            this.zSelectedTextBoxUstCariHesap.NullText = "<Boş>";
            this.zSelectedTextBoxUstCariHesap.SearchProperty = "Adi";
            this.zSelectedTextBoxUstCariHesap.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
            this.zSelectedTextBoxUstCariHesap.Size = new System.Drawing.Size(301, 20);
            this.zSelectedTextBoxUstCariHesap.TabIndex = 4;
            // 
            // zLabel14
            // 
            this.zLabel14.AutoSize = false;
            this.zLabel14.Location = new System.Drawing.Point(29, 145);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(129, 13);
            this.zLabel14.TabIndex = 20;
            this.zLabel14.Text = "Üst Cari Hesabı ";
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(30, 171);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(129, 13);
            this.zLabel6.TabIndex = 22;
            this.zLabel6.Text = "Üst Medula Kurumu";
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "DevredilenKurum";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(179, 165);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 5;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zTextBox11
            // 
            this.zTextBox11.DataSource = this.zEntitySourceGenel;
            this.zTextBox11.FieldName = "IptFlg";
            this.zTextBox11.Location = new System.Drawing.Point(179, 369);
            this.zTextBox11.Name = "zTextBox11";
            this.zTextBox11.Size = new System.Drawing.Size(38, 19);
            this.zTextBox11.TabIndex = 12;
            // 
            // zLabel16
            // 
            this.zLabel16.AutoSize = false;
            this.zLabel16.Location = new System.Drawing.Point(29, 374);
            this.zLabel16.Name = "zLabel16";
            this.zLabel16.Size = new System.Drawing.Size(56, 13);
            this.zLabel16.TabIndex = 26;
            this.zLabel16.Text = "İPTAL";
            // 
            // zSelectedTextBoxKurumTipi
            // 
            this.zSelectedTextBoxKurumTipi.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxKurumTipi.DisplayField = "Adi";
            this.zSelectedTextBoxKurumTipi.FieldName = "KurumTipi";
            this.zSelectedTextBoxKurumTipi.Location = new System.Drawing.Point(179, 216);
            this.zSelectedTextBoxKurumTipi.Name = "zSelectedTextBoxKurumTipi";
            this.zSelectedTextBoxKurumTipi.NullText = "<Boş>";
            this.zSelectedTextBoxKurumTipi.SearchProperty = "Adi";
            this.zSelectedTextBoxKurumTipi.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxKurumTipi.Size = new System.Drawing.Size(301, 20);
            this.zSelectedTextBoxKurumTipi.TabIndex = 6;
            this.zSelectedTextBoxKurumTipi.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxKurumTipi_SelectBefore);
            // 
            // zLabel17
            // 
            this.zLabel17.AutoSize = false;
            this.zLabel17.Location = new System.Drawing.Point(29, 223);
            this.zLabel17.Name = "zLabel17";
            this.zLabel17.Size = new System.Drawing.Size(129, 13);
            this.zLabel17.TabIndex = 28;
            this.zLabel17.Text = "Kurum Tipi";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "KisaAciklama";
            this.zSelectedTextBox1.FieldName = "HesapPlani";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(179, 242);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Adi,Kodu";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(301, 20);
            this.zSelectedTextBox1.TabIndex = 7;
            // 
            // zLabel18
            // 
            this.zLabel18.AutoSize = false;
            this.zLabel18.Location = new System.Drawing.Point(29, 249);
            this.zLabel18.Name = "zLabel18";
            this.zLabel18.Size = new System.Drawing.Size(129, 13);
            this.zLabel18.TabIndex = 30;
            this.zLabel18.Text = "Hesap Planı";
            // 
            // zSelectedTextBoxIl
            // 
            this.zSelectedTextBoxIl.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxIl.DisplayField = "Adi";
            this.zSelectedTextBoxIl.FieldName = "Il";
            this.zSelectedTextBoxIl.Location = new System.Drawing.Point(179, 268);
            this.zSelectedTextBoxIl.Name = "zSelectedTextBoxIl";
            this.zSelectedTextBoxIl.NullText = "<Boş>";
            this.zSelectedTextBoxIl.SearchProperty = "Adi";
            this.zSelectedTextBoxIl.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxIl.Size = new System.Drawing.Size(301, 20);
            this.zSelectedTextBoxIl.TabIndex = 8;
            this.zSelectedTextBoxIl.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxIl_SelectBefore);
            // 
            // zLabel19
            // 
            this.zLabel19.AutoSize = false;
            this.zLabel19.Location = new System.Drawing.Point(29, 275);
            this.zLabel19.Name = "zLabel19";
            this.zLabel19.Size = new System.Drawing.Size(129, 13);
            this.zLabel19.TabIndex = 32;
            this.zLabel19.Text = "İli";
            // 
            // zSelectedTextBoxFaturaDizayn
            // 
            this.zSelectedTextBoxFaturaDizayn.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxFaturaDizayn.DisplayField = "Adi";
            this.zSelectedTextBoxFaturaDizayn.FieldName = "FaturaDizayn";
            this.zSelectedTextBoxFaturaDizayn.Location = new System.Drawing.Point(179, 394);
            this.zSelectedTextBoxFaturaDizayn.Name = "zSelectedTextBoxFaturaDizayn";
            this.zSelectedTextBoxFaturaDizayn.NullText = "<Boş>";
            this.zSelectedTextBoxFaturaDizayn.SearchProperty = "Adi";
            this.zSelectedTextBoxFaturaDizayn.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxFaturaDizayn.Size = new System.Drawing.Size(216, 20);
            this.zSelectedTextBoxFaturaDizayn.TabIndex = 13;
            this.zSelectedTextBoxFaturaDizayn.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxFaturaDizayn_SelectBefore);
            // 
            // zLabel15
            // 
            this.zLabel15.AutoSize = false;
            this.zLabel15.Location = new System.Drawing.Point(29, 401);
            this.zLabel15.Name = "zLabel15";
            this.zLabel15.Size = new System.Drawing.Size(129, 13);
            this.zLabel15.TabIndex = 34;
            this.zLabel15.Text = "Fatura Dizayn";
            // 
            // zEditGridSozlesmeler
            // 
            this.zEditGridSozlesmeler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridSozlesmeler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SozlesmeClm});
            this.zEditGridSozlesmeler.DegistirInceleVisible = false;
            this.zEditGridSozlesmeler.EkleVisible = false;
            this.zEditGridSozlesmeler.Location = new System.Drawing.Point(591, 453);
            this.zEditGridSozlesmeler.Name = "zEditGridSozlesmeler";
            this.zEditGridSozlesmeler.ShowToolBar = true;
            this.zEditGridSozlesmeler.Size = new System.Drawing.Size(396, 104);
            this.zEditGridSozlesmeler.TabIndex = 35;
            this.zEditGridSozlesmeler.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridSozlesmeler_SelectBefore);
            // 
            // zSelectedTextBoxSkrsOdemeSekli
            // 
            this.zSelectedTextBoxSkrsOdemeSekli.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxSkrsOdemeSekli.DisplayField = "Adi";
            this.zSelectedTextBoxSkrsOdemeSekli.FieldName = "SkrsOdemeSekli";
            this.zSelectedTextBoxSkrsOdemeSekli.Location = new System.Drawing.Point(179, 420);
            this.zSelectedTextBoxSkrsOdemeSekli.Name = "zSelectedTextBoxSkrsOdemeSekli";
            this.zSelectedTextBoxSkrsOdemeSekli.NullText = "<Boş>";
            this.zSelectedTextBoxSkrsOdemeSekli.SearchProperty = "Adi";
            this.zSelectedTextBoxSkrsOdemeSekli.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxSkrsOdemeSekli.Size = new System.Drawing.Size(216, 20);
            this.zSelectedTextBoxSkrsOdemeSekli.TabIndex = 14;
            this.zSelectedTextBoxSkrsOdemeSekli.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxSkrsOdemeSekli_SelectBefore);
            // 
            // zLabel20
            // 
            this.zLabel20.AutoSize = false;
            this.zLabel20.Location = new System.Drawing.Point(29, 427);
            this.zLabel20.Name = "zLabel20";
            this.zLabel20.Size = new System.Drawing.Size(129, 13);
            this.zLabel20.TabIndex = 37;
            this.zLabel20.Text = "Skrs Ödeme Şekli";
            // 
            // zTextBox12
            // 
            this.zTextBox12.DataSource = this.zEntitySourceGenel;
            this.zTextBox12.FieldName = "KullaniciUyariMesaji";
            this.zTextBox12.Location = new System.Drawing.Point(179, 190);
            this.zTextBox12.Name = "zTextBox12";
            this.zTextBox12.Size = new System.Drawing.Size(515, 19);
            this.zTextBox12.TabIndex = 39;
            // 
            // zLabel21
            // 
            this.zLabel21.AutoSize = false;
            this.zLabel21.Location = new System.Drawing.Point(31, 196);
            this.zLabel21.Name = "zLabel21";
            this.zLabel21.Size = new System.Drawing.Size(122, 13);
            this.zLabel21.TabIndex = 38;
            this.zLabel21.Text = "Kullanıcı Uyarı Mesajı";
            // 
            // AnlasmaliKurumEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Controls.Add(this.zTextBox12);
            this.Controls.Add(this.zLabel21);
            this.Controls.Add(this.zSelectedTextBoxSkrsOdemeSekli);
            this.Controls.Add(this.zLabel20);
            this.Controls.Add(this.zEditGridSozlesmeler);
            this.Controls.Add(this.zSelectedTextBoxFaturaDizayn);
            this.Controls.Add(this.zLabel15);
            this.Controls.Add(this.zSelectedTextBoxIl);
            this.Controls.Add(this.zLabel19);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel18);
            this.Controls.Add(this.zSelectedTextBoxKurumTipi);
            this.Controls.Add(this.zLabel17);
            this.Controls.Add(this.zTextBox11);
            this.Controls.Add(this.zLabel16);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zSelectedTextBoxUstCariHesap);
            this.Controls.Add(this.zLabel14);
            this.Controls.Add(this.zSelectedTextBoxAnaKurumu);
            this.Controls.Add(this.zTextBox10);
            this.Controls.Add(this.zTextBox9);
            this.Controls.Add(this.zTextBox8);
            this.Controls.Add(this.zTextBox7);
            this.Controls.Add(this.zTextBox6);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zGroupBox1);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "AnlasmaliKurumEditForm";
            this.Text = "Anlasmali Kurum";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZGroupBox zGroupBox1;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZTextBox zTextBox6;
        private CoreControls.Controls.ZTextBox zTextBox7;
        private CoreControls.Controls.ZTextBox zTextBox8;
        private CoreControls.Controls.ZTextBox zTextBox9;
        private CoreControls.Controls.ZTextBox zTextBox10;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxAnaKurumu;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxFaturaKurumu;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxUstCariHesap;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox11;
        private CoreControls.Controls.ZLabel zLabel16;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxKurumTipi;
        private CoreControls.Controls.ZLabel zLabel17;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZLabel zLabel18;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxIl;
        private CoreControls.Controls.ZLabel zLabel19;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxFaturaDizayn;
        private CoreControls.Controls.ZLabel zLabel15;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridSozlesmeler;
        private CoreControls.Controls.Grid.ZSelectTextColumn SozlesmeClm;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxSkrsOdemeSekli;
        private CoreControls.Controls.ZLabel zLabel20;
        private CoreControls.Controls.ZTextBox zTextBox12;
        private CoreControls.Controls.ZLabel zLabel21;



    }



}
