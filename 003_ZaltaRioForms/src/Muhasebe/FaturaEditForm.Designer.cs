namespace ZaltaRio.Forms.Muhasebe
{
    partial class FaturaEditForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.IstDrClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.UygDrClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TutarTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HizmetClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HizmetTuruclm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zTextBox7 = new CoreControls.Controls.ZTextBox();
            this.zListGrid1 = new CoreControls.Controls.Grid.ZListGrid();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zListGridMuhasebeListesi = new CoreControls.Controls.Grid.ZListGrid();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandMuhasebeyeHazirla = new CoreControls.Controls.Comm.ZCommand();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zCommandMuhasebelestir = new CoreControls.Controls.Comm.ZCommand();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox5 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox6 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zCommandMuhasebelestirmeIptal = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            this.zTextBox8 = new CoreControls.Controls.ZTextBox();
            this.zLabel15 = new CoreControls.Controls.ZLabel();
            this.zTextBox9 = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebeyeHazirla);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebelestir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebelestirmeIptal);
            // 
            // IstDrClm
            // 
            this.IstDrClm.DataPropertyName = "IsteyenDoktor.TamAdi";
            this.IstDrClm.Editable = false;
            this.IstDrClm.HeaderText = "İsteyen Doktor";
            this.IstDrClm.Name = "IstDrClm";
            this.IstDrClm.Width = 150;
            // 
            // UygDrClm
            // 
            this.UygDrClm.DataPropertyName = "UygulayanDoktor.TamAdi";
            this.UygDrClm.Editable = false;
            this.UygDrClm.HeaderText = "Uygulayan Doktor";
            this.UygDrClm.Name = "UygDrClm";
            this.UygDrClm.Width = 150;
            // 
            // TutarTipiClm
            // 
            this.TutarTipiClm.DataPropertyName = "TutarTipi";
            this.TutarTipiClm.Editable = false;
            this.TutarTipiClm.HeaderText = "Tip";
            this.TutarTipiClm.Name = "TutarTipiClm";
            this.TutarTipiClm.Width = 30;
            // 
            // HesapTutarClm
            // 
            this.HesapTutarClm.DataPropertyName = "Tutar";
            this.HesapTutarClm.Editable = false;
            this.HesapTutarClm.HeaderText = "Tutar";
            this.HesapTutarClm.Name = "HesapTutarClm";
            this.HesapTutarClm.Scale = 2;
            // 
            // HesapClm
            // 
            this.HesapClm.DataPropertyName = "HesapPlani.KisaAciklama";
            this.HesapClm.Editable = false;
            this.HesapClm.HeaderText = "Hesap";
            this.HesapClm.Name = "HesapClm";
            this.HesapClm.Width = 180;
            // 
            // HizmetClm
            // 
            this.HizmetClm.DataPropertyName = "Hizmet.Adi";
            this.HizmetClm.Editable = false;
            this.HizmetClm.HeaderText = "Hizmet";
            this.HizmetClm.Name = "HizmetClm";
            this.HizmetClm.Width = 400;
            // 
            // HizmetTuruclm
            // 
            this.HizmetTuruclm.DataPropertyName = "Hizmet.Turu.Adi";
            this.HizmetTuruclm.Editable = false;
            this.HizmetTuruclm.HeaderText = "Hizmet Türü";
            this.HizmetTuruclm.Name = "HizmetTuruclm";
            this.HizmetTuruclm.Width = 150;
            // 
            // TutarClm
            // 
            this.TutarClm.DataPropertyName = "Tutar";
            this.TutarClm.Editable = false;
            this.TutarClm.HeaderText = "Tutarı";
            this.TutarClm.Name = "TutarClm";
            this.TutarClm.Scale = 2;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "ID";
            this.zTextBox1.Location = new System.Drawing.Point(93, 43);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(101, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(22, 49);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(54, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Fatura No";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(22, 69);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(65, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Seri/Sıra No";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "SeriNo";
            this.zTextBox2.Location = new System.Drawing.Point(93, 63);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(33, 19);
            this.zTextBox2.TabIndex = 2;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "SiraNo";
            this.zTextBox3.Location = new System.Drawing.Point(127, 63);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(67, 19);
            this.zTextBox3.TabIndex = 4;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(22, 90);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(31, 13);
            this.zLabel3.TabIndex = 5;
            this.zLabel3.Text = "Tarih";
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(93, 83);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.ReadOnly = true;
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 6;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.KisaTarih;
            this.zDateTimeBox1.Value = new System.DateTime(0L);
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(237, 49);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(59, 13);
            this.zLabel4.TabIndex = 8;
            this.zLabel4.Text = "Cari Hesap";
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "CariHesap.Adi";
            this.zTextBox4.Location = new System.Drawing.Point(308, 43);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.ReadOnly = true;
            this.zTextBox4.Size = new System.Drawing.Size(396, 19);
            this.zTextBox4.TabIndex = 7;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(709, 45);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(48, 13);
            this.zLabel5.TabIndex = 10;
            this.zLabel5.Text = "Yazdırıldı";
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "Yazdirildi";
            this.zTextBox5.Location = new System.Drawing.Point(763, 41);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.ReadOnly = true;
            this.zTextBox5.Size = new System.Drawing.Size(25, 19);
            this.zTextBox5.TabIndex = 9;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(798, 49);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(77, 13);
            this.zLabel6.TabIndex = 12;
            this.zLabel6.Text = "Muhasebeleşti";
            // 
            // zTextBox6
            // 
            this.zTextBox6.DataSource = this.zEntitySourceGenel;
            this.zTextBox6.FieldName = "MuhasebeFlg";
            this.zTextBox6.Location = new System.Drawing.Point(881, 41);
            this.zTextBox6.Name = "zTextBox6";
            this.zTextBox6.ReadOnly = true;
            this.zTextBox6.Size = new System.Drawing.Size(25, 19);
            this.zTextBox6.TabIndex = 11;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(730, 69);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(27, 13);
            this.zLabel7.TabIndex = 14;
            this.zLabel7.Text = "İptal";
            // 
            // zTextBox7
            // 
            this.zTextBox7.DataSource = this.zEntitySourceGenel;
            this.zTextBox7.FieldName = "Iptal";
            this.zTextBox7.Location = new System.Drawing.Point(763, 63);
            this.zTextBox7.Name = "zTextBox7";
            this.zTextBox7.ReadOnly = true;
            this.zTextBox7.Size = new System.Drawing.Size(25, 19);
            this.zTextBox7.TabIndex = 13;
            // 
            // zListGrid1
            // 
            this.zListGrid1.AramaYapilsin = true;
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HizmetClm,
            this.IstDrClm,
            this.UygDrClm,
            this.HizmetTuruclm,
            this.TutarClm});
            this.zListGrid1.Location = new System.Drawing.Point(25, 112);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.ReadOnly = true;
            this.zListGrid1.Size = new System.Drawing.Size(904, 308);
            this.zListGrid1.TabIndex = 15;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(674, 435);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(137, 13);
            this.zLabel8.TabIndex = 16;
            this.zLabel8.Text = "Genel Toplam (KDV Hariç)";
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(674, 465);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(137, 13);
            this.zLabel9.TabIndex = 17;
            this.zLabel9.Text = "KDV Tutarı";
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(674, 493);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(137, 13);
            this.zLabel10.TabIndex = 18;
            this.zLabel10.Text = "Genel Toplam";
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "FaturaTutari";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(817, 428);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.ReadOnly = true;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(112, 19);
            this.zCurrencyTextBox1.TabIndex = 19;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = true;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "KdvTutari";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(817, 458);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox2.ReadOnly = true;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(112, 19);
            this.zCurrencyTextBox2.TabIndex = 20;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = true;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "FaturaGenelToplam";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(817, 486);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.ReadOnly = true;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(112, 19);
            this.zCurrencyTextBox3.TabIndex = 21;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zListGridMuhasebeListesi
            // 
            this.zListGridMuhasebeListesi.AramaYapilsin = true;
            this.zListGridMuhasebeListesi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridMuhasebeListesi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HesapClm,
            this.HesapTutarClm,
            this.TutarTipiClm});
            this.zListGridMuhasebeListesi.Location = new System.Drawing.Point(25, 426);
            this.zListGridMuhasebeListesi.Name = "zListGridMuhasebeListesi";
            this.zListGridMuhasebeListesi.ReadOnly = true;
            this.zListGridMuhasebeListesi.Size = new System.Drawing.Size(336, 127);
            this.zListGridMuhasebeListesi.TabIndex = 22;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandMuhasebeyeHazirla;
            this.zButton1.Location = new System.Drawing.Point(367, 426);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(208, 22);
            this.zButton1.TabIndex = 23;
            // 
            // zCommandMuhasebeyeHazirla
            // 
            this.zCommandMuhasebeyeHazirla.Name = "zCommandMuhasebeyeHazirla";
            this.zCommandMuhasebeyeHazirla.ParentForm = this;
            this.zCommandMuhasebeyeHazirla.Tag = null;
            this.zCommandMuhasebeyeHazirla.Text = "Muhasebeleştirmek İçin Hazırla";
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandMuhasebelestir;
            this.zButton2.Location = new System.Drawing.Point(367, 583);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(208, 22);
            this.zButton2.TabIndex = 24;
            // 
            // zCommandMuhasebelestir
            // 
            this.zCommandMuhasebelestir.Name = "zCommandMuhasebelestir";
            this.zCommandMuhasebelestir.ParentForm = this;
            this.zCommandMuhasebelestir.Tag = null;
            this.zCommandMuhasebelestir.Text = "Muhasebeleştir";
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = true;
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "MuhasebeToplam";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(249, 596);
            this.zCurrencyTextBox4.Name = "zCurrencyTextBox4";
            this.zCurrencyTextBox4.NumericPrecision = 20;
            this.zCurrencyTextBox4.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox4.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox4.ReadOnly = true;
            this.zCurrencyTextBox4.Size = new System.Drawing.Size(112, 19);
            this.zCurrencyTextBox4.TabIndex = 30;
            this.zCurrencyTextBox4.ZeroIsValid = false;
            // 
            // zCurrencyTextBox5
            // 
            this.zCurrencyTextBox5.AllowNegative = true;
            this.zCurrencyTextBox5.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox5.FieldName = "MuhasebeToplamAlacak";
            this.zCurrencyTextBox5.Location = new System.Drawing.Point(249, 576);
            this.zCurrencyTextBox5.Name = "zCurrencyTextBox5";
            this.zCurrencyTextBox5.NumericPrecision = 20;
            this.zCurrencyTextBox5.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox5.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox5.ReadOnly = true;
            this.zCurrencyTextBox5.Size = new System.Drawing.Size(112, 19);
            this.zCurrencyTextBox5.TabIndex = 29;
            this.zCurrencyTextBox5.ZeroIsValid = false;
            // 
            // zCurrencyTextBox6
            // 
            this.zCurrencyTextBox6.AllowNegative = true;
            this.zCurrencyTextBox6.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox6.FieldName = "MuhasebeToplamBorc";
            this.zCurrencyTextBox6.Location = new System.Drawing.Point(249, 556);
            this.zCurrencyTextBox6.Name = "zCurrencyTextBox6";
            this.zCurrencyTextBox6.NumericPrecision = 20;
            this.zCurrencyTextBox6.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox6.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox6.ReadOnly = true;
            this.zCurrencyTextBox6.Size = new System.Drawing.Size(112, 19);
            this.zCurrencyTextBox6.TabIndex = 28;
            this.zCurrencyTextBox6.ZeroIsValid = false;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(153, 601);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(88, 13);
            this.zLabel11.TabIndex = 27;
            this.zLabel11.Text = "Genel Toplam";
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(153, 580);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(88, 13);
            this.zLabel12.TabIndex = 26;
            this.zLabel12.Text = "Toplam Alacak";
            // 
            // zLabel13
            // 
            this.zLabel13.AutoSize = false;
            this.zLabel13.Location = new System.Drawing.Point(153, 560);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(88, 13);
            this.zLabel13.TabIndex = 25;
            this.zLabel13.Text = "Toplam Borç";
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandMuhasebelestirmeIptal;
            this.zButton3.Location = new System.Drawing.Point(616, 583);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(208, 22);
            this.zButton3.TabIndex = 31;
            // 
            // zCommandMuhasebelestirmeIptal
            // 
            this.zCommandMuhasebelestirmeIptal.Name = "zCommandMuhasebelestirmeIptal";
            this.zCommandMuhasebelestirmeIptal.ParentForm = this;
            this.zCommandMuhasebelestirmeIptal.Tag = null;
            this.zCommandMuhasebelestirmeIptal.Text = "Muhasebeleştirmeyi İptal Et";
            // 
            // zLabel14
            // 
            this.zLabel14.AutoSize = false;
            this.zLabel14.Location = new System.Drawing.Point(790, 70);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(41, 13);
            this.zLabel14.TabIndex = 33;
            this.zLabel14.Text = "İpt.Kul.";
            // 
            // zTextBox8
            // 
            this.zTextBox8.DataSource = this.zEntitySourceGenel;
            this.zTextBox8.FieldName = "IptalKullanici";
            this.zTextBox8.Location = new System.Drawing.Point(831, 65);
            this.zTextBox8.Name = "zTextBox8";
            this.zTextBox8.ReadOnly = true;
            this.zTextBox8.Size = new System.Drawing.Size(100, 19);
            this.zTextBox8.TabIndex = 32;
            // 
            // zLabel15
            // 
            this.zLabel15.AutoSize = false;
            this.zLabel15.Location = new System.Drawing.Point(716, 93);
            this.zLabel15.Name = "zLabel15";
            this.zLabel15.Size = new System.Drawing.Size(41, 13);
            this.zLabel15.TabIndex = 35;
            this.zLabel15.Text = "İpt.Tar.";
            // 
            // zTextBox9
            // 
            this.zTextBox9.DataSource = this.zEntitySourceGenel;
            this.zTextBox9.FieldName = "IptalTarihi";
            this.zTextBox9.Location = new System.Drawing.Point(763, 87);
            this.zTextBox9.Name = "zTextBox9";
            this.zTextBox9.ReadOnly = true;
            this.zTextBox9.Size = new System.Drawing.Size(112, 19);
            this.zTextBox9.TabIndex = 34;
            // 
            // FaturaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zLabel15);
            this.Controls.Add(this.zTextBox9);
            this.Controls.Add(this.zLabel14);
            this.Controls.Add(this.zTextBox8);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zCurrencyTextBox5);
            this.Controls.Add(this.zCurrencyTextBox6);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zListGridMuhasebeListesi);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zListGrid1);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zTextBox7);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zTextBox6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox1);
            this.Name = "FaturaEditForm";
            this.Text = "Fatura";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZTextBox zTextBox6;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZTextBox zTextBox7;
        private CoreControls.Controls.Grid.ZListGrid zListGrid1;
        private CoreControls.Controls.Grid.ZTextBoxColumn HizmetClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn HizmetTuruclm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TutarClm;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebeyeHazirla;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebelestir;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.Grid.ZListGrid zListGridMuhasebeListesi;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
        private CoreControls.Controls.Grid.ZTextBoxColumn HesapClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn HesapTutarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TutarTipiClm;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox5;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox6;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebelestirmeIptal;
        private CoreControls.Controls.Grid.ZTextBoxColumn IstDrClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn UygDrClm;
        private CoreControls.Controls.ZLabel zLabel15;
        private CoreControls.Controls.ZTextBox zTextBox9;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZTextBox zTextBox8;
    }
}
