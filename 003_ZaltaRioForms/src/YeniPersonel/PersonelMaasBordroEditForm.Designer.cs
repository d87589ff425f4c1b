namespace ZaltaRio.Forms.YeniPersonel
{
    partial class PersonelMaasBordroEditForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.HakedistenClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.ATipi = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.ATutar = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AAciklama = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KTipiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.KTutar = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KAciklama = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zEditGridKesintiler = new CoreControls.Controls.Grid.ZEditGrid();
            this.zEditGridDigerAlacaklar = new CoreControls.Controls.Grid.ZEditGrid();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zCommandMaasiniBul = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHakedisiniBul = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAvanslariniBul = new CoreControls.Controls.Comm.ZCommand();
            this.zCurrencyTextBox5 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            this.zLabel15 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox6 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel16 = new CoreControls.Controls.ZLabel();
            this.zLabel17 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox7 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel18 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox8 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel19 = new CoreControls.Controls.ZLabel();
            this.zLabel20 = new CoreControls.Controls.ZLabel();
            this.zLabel21 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox9 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel22 = new CoreControls.Controls.ZLabel();
            this.zCommandDevirBul = new CoreControls.Controls.Comm.ZCommand();
            this.zButton4 = new CoreControls.Controls.ZButton();
            this.zCommandTumBilgileriTopla = new CoreControls.Controls.Comm.ZCommand();
            this.zCurrencyTextBox10 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel23 = new CoreControls.Controls.ZLabel();
            this.zLabel24 = new CoreControls.Controls.ZLabel();
            this.zLabel25 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox11 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel26 = new CoreControls.Controls.ZLabel();
            this.zLabel28 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox12 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel29 = new CoreControls.Controls.ZLabel();
            this.zLabel30 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox13 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel31 = new CoreControls.Controls.ZLabel();
            this.zLabel27 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox14 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel32 = new CoreControls.Controls.ZLabel();
            this.zLabel33 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox15 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel34 = new CoreControls.Controls.ZLabel();
            this.zLabel35 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox16 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel36 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMaasiniBul);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandHakedisiniBul);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAvanslariniBul);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandDevirBul);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTumBilgileriTopla);
            // 
            // HakedistenClm
            // 
            this.HakedistenClm.DataPropertyName = "Hakedisten";
            this.HakedistenClm.HeaderText = "Hakedişten";
            this.HakedistenClm.Name = "HakedistenClm";
            this.HakedistenClm.Width = 70;
            // 
            // ATipi
            // 
            this.ATipi.DataPropertyName = "Tipi";
            this.ATipi.DisplayField = "Adi";
            this.ATipi.HeaderText = "Alacak Tipi";
            this.ATipi.Name = "ATipi";
            this.ATipi.SearchProperty = "Adi";
            this.ATipi.SelectedListForm = "ZaltaRio.Forms.YeniPersonel.PersonelMaasAlacakTipiListForm";
            this.ATipi.Width = 150;
            // 
            // ATutar
            // 
            this.ATutar.DataPropertyName = "Tutar";
            this.ATutar.HeaderText = "Tutar";
            this.ATutar.Name = "ATutar";
            this.ATutar.Scale = 2;
            // 
            // AAciklama
            // 
            this.AAciklama.DataPropertyName = "Aciklama";
            this.AAciklama.HeaderText = "Açıklama";
            this.AAciklama.Name = "AAciklama";
            this.AAciklama.Width = 200;
            // 
            // KTipiClm
            // 
            this.KTipiClm.DataPropertyName = "Tipi";
            this.KTipiClm.DisplayField = "Adi";
            this.KTipiClm.HeaderText = "Kesinti Tipi";
            this.KTipiClm.Name = "KTipiClm";
            this.KTipiClm.SearchProperty = "Adi";
            this.KTipiClm.SelectedListForm = "ZaltaRio.Forms.YeniPersonel.PersonelMaasKesintiTipiListForm";
            this.KTipiClm.Width = 150;
            // 
            // KTutar
            // 
            this.KTutar.DataPropertyName = "Tutar";
            this.KTutar.HeaderText = "Tutarı";
            this.KTutar.Name = "KTutar";
            this.KTutar.Scale = 2;
            // 
            // KAciklama
            // 
            this.KAciklama.DataPropertyName = "Aciklama";
            this.KAciklama.HeaderText = "Açıklama";
            this.KAciklama.Name = "KAciklama";
            this.KAciklama.Width = 200;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(19, 55);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(48, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Personel";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(19, 80);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(72, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "Maaş Dönemi";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(519, 47);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(63, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "Maaş Tutarı";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(519, 167);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(76, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "Hakediş Tutarı";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(14, 130);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(51, 13);
            this.zLabel5.TabIndex = 4;
            this.zLabel5.Text = "Kesintileri";
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(14, 339);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(81, 13);
            this.zLabel6.TabIndex = 5;
            this.zLabel6.Text = "Diğer Alacakları";
            // 
            // zEditGridKesintiler
            // 
            this.zEditGridKesintiler.AramaYapilsin = true;
            this.zEditGridKesintiler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridKesintiler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KTipiClm,
            this.HakedistenClm,
            this.KTutar,
            this.KAciklama});
            this.zEditGridKesintiler.Location = new System.Drawing.Point(17, 147);
            this.zEditGridKesintiler.Name = "zEditGridKesintiler";
            this.zEditGridKesintiler.ReadonlyCellSelectNextCell = true;
            this.zEditGridKesintiler.ShowSubTotals = true;
            this.zEditGridKesintiler.Size = new System.Drawing.Size(477, 180);
            this.zEditGridKesintiler.TabIndex = 6;
            // 
            // zEditGridDigerAlacaklar
            // 
            this.zEditGridDigerAlacaklar.AramaYapilsin = true;
            this.zEditGridDigerAlacaklar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridDigerAlacaklar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ATipi,
            this.ATutar,
            this.AAciklama});
            this.zEditGridDigerAlacaklar.Location = new System.Drawing.Point(17, 356);
            this.zEditGridDigerAlacaklar.Name = "zEditGridDigerAlacaklar";
            this.zEditGridDigerAlacaklar.ReadonlyCellSelectNextCell = true;
            this.zEditGridDigerAlacaklar.ShowSubTotals = true;
            this.zEditGridDigerAlacaklar.Size = new System.Drawing.Size(477, 215);
            this.zEditGridDigerAlacaklar.TabIndex = 7;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "TamAdi";
            this.zSelectedTextBox1.FieldName = "Personel";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(136, 47);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "TamAdi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(331, 20);
            this.zSelectedTextBox1.TabIndex = 8;
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "Aciklama";
            this.zSelectedTextBox2.FieldName = "MaasDonemi";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(136, 73);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Aciklama";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.PersonelForms.MaasDonemListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(200, 20);
            this.zSelectedTextBox2.TabIndex = 9;
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "MaasTutari";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(686, 42);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 10;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = true;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "HakedisTutari";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(686, 162);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox2.TabIndex = 11;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = true;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "AvansTutari";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(686, 272);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox3.TabIndex = 13;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(519, 278);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(67, 13);
            this.zLabel7.TabIndex = 12;
            this.zLabel7.Text = "Avans Tutarı";
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = true;
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "OdenecekTutar";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(686, 333);
            this.zCurrencyTextBox4.Name = "zCurrencyTextBox4";
            this.zCurrencyTextBox4.NumericPrecision = 20;
            this.zCurrencyTextBox4.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox4.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox4.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox4.TabIndex = 15;
            this.zCurrencyTextBox4.ZeroIsValid = false;
            // 
            // zLabel8
            // 
            this.zLabel8.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.zLabel8.Location = new System.Drawing.Point(519, 339);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(85, 13);
            this.zLabel8.TabIndex = 14;
            this.zLabel8.Text = "Ödenenen Tutar";
            // 
            // zCommandMaasiniBul
            // 
            this.zCommandMaasiniBul.Name = "zCommandMaasiniBul";
            this.zCommandMaasiniBul.ParentForm = this;
            this.zCommandMaasiniBul.Tag = null;
            this.zCommandMaasiniBul.Text = "Maaşını Getir";
            // 
            // zCommandHakedisiniBul
            // 
            this.zCommandHakedisiniBul.Name = "zCommandHakedisiniBul";
            this.zCommandHakedisiniBul.ParentForm = this;
            this.zCommandHakedisiniBul.Tag = null;
            this.zCommandHakedisiniBul.Text = "Hakedişini Getir";
            // 
            // zCommandAvanslariniBul
            // 
            this.zCommandAvanslariniBul.Name = "zCommandAvanslariniBul";
            this.zCommandAvanslariniBul.ParentForm = this;
            this.zCommandAvanslariniBul.Tag = null;
            this.zCommandAvanslariniBul.Text = "Avanslarını Getir";
            // 
            // zCurrencyTextBox5
            // 
            this.zCurrencyTextBox5.AllowNegative = true;
            this.zCurrencyTextBox5.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox5.FieldName = "OncekiAydanMaasDevirTutari";
            this.zCurrencyTextBox5.Location = new System.Drawing.Point(686, 102);
            this.zCurrencyTextBox5.Name = "zCurrencyTextBox5";
            this.zCurrencyTextBox5.NumericPrecision = 20;
            this.zCurrencyTextBox5.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox5.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox5.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox5.TabIndex = 17;
            this.zCurrencyTextBox5.ZeroIsValid = false;
            // 
            // zLabel9
            // 
            this.zLabel9.Location = new System.Drawing.Point(519, 108);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(131, 13);
            this.zLabel9.TabIndex = 16;
            this.zLabel9.Text = "Önceki Aydan Maaş Devir";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandHakedisiniBul;
            this.zButton1.Location = new System.Drawing.Point(869, 162);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(125, 21);
            this.zButton1.TabIndex = 18;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandMaasiniBul;
            this.zButton2.Location = new System.Drawing.Point(869, 40);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(125, 21);
            this.zButton2.TabIndex = 19;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandAvanslariniBul;
            this.zButton3.Location = new System.Drawing.Point(869, 270);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(125, 21);
            this.zButton3.TabIndex = 20;
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(842, 48);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(13, 13);
            this.zLabel10.TabIndex = 21;
            this.zLabel10.Text = "+";
            // 
            // zLabel11
            // 
            this.zLabel11.Location = new System.Drawing.Point(842, 166);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(21, 13);
            this.zLabel11.TabIndex = 22;
            this.zLabel11.Text = "+/-";
            // 
            // zLabel12
            // 
            this.zLabel12.Location = new System.Drawing.Point(842, 107);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(13, 13);
            this.zLabel12.TabIndex = 23;
            this.zLabel12.Text = "+";
            // 
            // zLabel13
            // 
            this.zLabel13.Location = new System.Drawing.Point(842, 278);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(10, 13);
            this.zLabel13.TabIndex = 24;
            this.zLabel13.Text = "-";
            // 
            // zLabel14
            // 
            this.zLabel14.Location = new System.Drawing.Point(842, 338);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(10, 13);
            this.zLabel14.TabIndex = 25;
            this.zLabel14.Text = "-";
            // 
            // zLabel15
            // 
            this.zLabel15.Location = new System.Drawing.Point(842, 67);
            this.zLabel15.Name = "zLabel15";
            this.zLabel15.Size = new System.Drawing.Size(10, 13);
            this.zLabel15.TabIndex = 28;
            this.zLabel15.Text = "-";
            // 
            // zCurrencyTextBox6
            // 
            this.zCurrencyTextBox6.AllowNegative = true;
            this.zCurrencyTextBox6.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox6.FieldName = "MaasKesintiToplamTutari";
            this.zCurrencyTextBox6.Location = new System.Drawing.Point(686, 62);
            this.zCurrencyTextBox6.Name = "zCurrencyTextBox6";
            this.zCurrencyTextBox6.NumericPrecision = 20;
            this.zCurrencyTextBox6.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox6.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox6.ReadOnly = true;
            this.zCurrencyTextBox6.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox6.TabIndex = 27;
            this.zCurrencyTextBox6.ZeroIsValid = false;
            // 
            // zLabel16
            // 
            this.zLabel16.Location = new System.Drawing.Point(519, 68);
            this.zLabel16.Name = "zLabel16";
            this.zLabel16.Size = new System.Drawing.Size(107, 13);
            this.zLabel16.TabIndex = 26;
            this.zLabel16.Text = "Maaş Kesinti Toplamı";
            // 
            // zLabel17
            // 
            this.zLabel17.Location = new System.Drawing.Point(842, 88);
            this.zLabel17.Name = "zLabel17";
            this.zLabel17.Size = new System.Drawing.Size(13, 13);
            this.zLabel17.TabIndex = 31;
            this.zLabel17.Text = "+";
            // 
            // zCurrencyTextBox7
            // 
            this.zCurrencyTextBox7.AllowNegative = true;
            this.zCurrencyTextBox7.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox7.FieldName = "DigerAlacakToplamTutari";
            this.zCurrencyTextBox7.Location = new System.Drawing.Point(686, 82);
            this.zCurrencyTextBox7.Name = "zCurrencyTextBox7";
            this.zCurrencyTextBox7.NumericPrecision = 20;
            this.zCurrencyTextBox7.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox7.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox7.ReadOnly = true;
            this.zCurrencyTextBox7.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox7.TabIndex = 30;
            this.zCurrencyTextBox7.ZeroIsValid = false;
            // 
            // zLabel18
            // 
            this.zLabel18.Location = new System.Drawing.Point(519, 88);
            this.zLabel18.Name = "zLabel18";
            this.zLabel18.Size = new System.Drawing.Size(121, 13);
            this.zLabel18.TabIndex = 29;
            this.zLabel18.Text = "Diğer Alacakları Toplamı";
            // 
            // zCurrencyTextBox8
            // 
            this.zCurrencyTextBox8.AllowNegative = true;
            this.zCurrencyTextBox8.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox8.FieldName = "OdenmesiGerekenTutar";
            this.zCurrencyTextBox8.Location = new System.Drawing.Point(686, 293);
            this.zCurrencyTextBox8.Name = "zCurrencyTextBox8";
            this.zCurrencyTextBox8.NumericPrecision = 20;
            this.zCurrencyTextBox8.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox8.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox8.ReadOnly = true;
            this.zCurrencyTextBox8.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox8.TabIndex = 33;
            this.zCurrencyTextBox8.ZeroIsValid = false;
            // 
            // zLabel19
            // 
            this.zLabel19.Location = new System.Drawing.Point(519, 299);
            this.zLabel19.Name = "zLabel19";
            this.zLabel19.Size = new System.Drawing.Size(126, 13);
            this.zLabel19.TabIndex = 32;
            this.zLabel19.Text = "Ödenmesi Gereken Tutar";
            // 
            // zLabel20
            // 
            this.zLabel20.Location = new System.Drawing.Point(842, 298);
            this.zLabel20.Name = "zLabel20";
            this.zLabel20.Size = new System.Drawing.Size(13, 13);
            this.zLabel20.TabIndex = 34;
            this.zLabel20.Text = "=";
            // 
            // zLabel21
            // 
            this.zLabel21.Location = new System.Drawing.Point(842, 441);
            this.zLabel21.Name = "zLabel21";
            this.zLabel21.Size = new System.Drawing.Size(13, 13);
            this.zLabel21.TabIndex = 37;
            this.zLabel21.Text = "=";
            // 
            // zCurrencyTextBox9
            // 
            this.zCurrencyTextBox9.AllowNegative = true;
            this.zCurrencyTextBox9.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox9.FieldName = "SonrakiAyaMaasDevirTutari";
            this.zCurrencyTextBox9.Location = new System.Drawing.Point(686, 438);
            this.zCurrencyTextBox9.Name = "zCurrencyTextBox9";
            this.zCurrencyTextBox9.NumericPrecision = 20;
            this.zCurrencyTextBox9.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox9.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox9.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox9.TabIndex = 36;
            this.zCurrencyTextBox9.ZeroIsValid = false;
            // 
            // zLabel22
            // 
            this.zLabel22.Location = new System.Drawing.Point(519, 444);
            this.zLabel22.Name = "zLabel22";
            this.zLabel22.Size = new System.Drawing.Size(151, 13);
            this.zLabel22.TabIndex = 35;
            this.zLabel22.Text = "Bir Sonraki Aya Maaştan Devir";
            // 
            // zCommandDevirBul
            // 
            this.zCommandDevirBul.Name = "zCommandDevirBul";
            this.zCommandDevirBul.ParentForm = this;
            this.zCommandDevirBul.Tag = null;
            this.zCommandDevirBul.Text = "Önceki Aydan Devirleri Al";
            // 
            // zButton4
            // 
            this.zButton4.Command = this.zCommandDevirBul;
            this.zButton4.Location = new System.Drawing.Point(686, 507);
            this.zButton4.Name = "zButton4";
            this.zButton4.Size = new System.Drawing.Size(236, 25);
            this.zButton4.TabIndex = 38;
            // 
            // zCommandTumBilgileriTopla
            // 
            this.zCommandTumBilgileriTopla.Name = "zCommandTumBilgileriTopla";
            this.zCommandTumBilgileriTopla.ParentForm = this;
            this.zCommandTumBilgileriTopla.Tag = null;
            this.zCommandTumBilgileriTopla.Text = "Tüm Bilgileri Topla";
            // 
            // zCurrencyTextBox10
            // 
            this.zCurrencyTextBox10.AllowNegative = true;
            this.zCurrencyTextBox10.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox10.FieldName = "NetMaasTutari";
            this.zCurrencyTextBox10.Location = new System.Drawing.Point(686, 123);
            this.zCurrencyTextBox10.Name = "zCurrencyTextBox10";
            this.zCurrencyTextBox10.NumericPrecision = 20;
            this.zCurrencyTextBox10.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox10.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox10.ReadOnly = true;
            this.zCurrencyTextBox10.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox10.TabIndex = 40;
            this.zCurrencyTextBox10.ZeroIsValid = false;
            // 
            // zLabel23
            // 
            this.zLabel23.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.zLabel23.Location = new System.Drawing.Point(519, 129);
            this.zLabel23.Name = "zLabel23";
            this.zLabel23.Size = new System.Drawing.Size(129, 13);
            this.zLabel23.TabIndex = 39;
            this.zLabel23.Text = "Ödenecek Net Maaşı __+";
            // 
            // zLabel24
            // 
            this.zLabel24.Location = new System.Drawing.Point(842, 127);
            this.zLabel24.Name = "zLabel24";
            this.zLabel24.Size = new System.Drawing.Size(13, 13);
            this.zLabel24.TabIndex = 41;
            this.zLabel24.Text = "=";
            // 
            // zLabel25
            // 
            this.zLabel25.Location = new System.Drawing.Point(842, 228);
            this.zLabel25.Name = "zLabel25";
            this.zLabel25.Size = new System.Drawing.Size(13, 13);
            this.zLabel25.TabIndex = 51;
            this.zLabel25.Text = "=";
            // 
            // zCurrencyTextBox11
            // 
            this.zCurrencyTextBox11.AllowNegative = true;
            this.zCurrencyTextBox11.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox11.FieldName = "NetHakedisTutari";
            this.zCurrencyTextBox11.Location = new System.Drawing.Point(686, 224);
            this.zCurrencyTextBox11.Name = "zCurrencyTextBox11";
            this.zCurrencyTextBox11.NumericPrecision = 20;
            this.zCurrencyTextBox11.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox11.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox11.ReadOnly = true;
            this.zCurrencyTextBox11.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox11.TabIndex = 50;
            this.zCurrencyTextBox11.ZeroIsValid = false;
            // 
            // zLabel26
            // 
            this.zLabel26.ForeColor = System.Drawing.Color.MediumBlue;
            this.zLabel26.Location = new System.Drawing.Point(519, 230);
            this.zLabel26.Name = "zLabel26";
            this.zLabel26.Size = new System.Drawing.Size(129, 13);
            this.zLabel26.TabIndex = 49;
            this.zLabel26.Text = "Net Hakediş  Tutarı____+";
            // 
            // zLabel28
            // 
            this.zLabel28.Location = new System.Drawing.Point(842, 187);
            this.zLabel28.Name = "zLabel28";
            this.zLabel28.Size = new System.Drawing.Size(10, 13);
            this.zLabel28.TabIndex = 47;
            this.zLabel28.Text = "-";
            // 
            // zCurrencyTextBox12
            // 
            this.zCurrencyTextBox12.AllowNegative = true;
            this.zCurrencyTextBox12.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox12.FieldName = "HakedisKesintiToplamTutari";
            this.zCurrencyTextBox12.Location = new System.Drawing.Point(686, 182);
            this.zCurrencyTextBox12.Name = "zCurrencyTextBox12";
            this.zCurrencyTextBox12.NumericPrecision = 20;
            this.zCurrencyTextBox12.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox12.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox12.ReadOnly = true;
            this.zCurrencyTextBox12.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox12.TabIndex = 46;
            this.zCurrencyTextBox12.ZeroIsValid = false;
            // 
            // zLabel29
            // 
            this.zLabel29.Location = new System.Drawing.Point(519, 188);
            this.zLabel29.Name = "zLabel29";
            this.zLabel29.Size = new System.Drawing.Size(120, 13);
            this.zLabel29.TabIndex = 45;
            this.zLabel29.Text = "Hakediş Kesinti Toplamı";
            // 
            // zLabel30
            // 
            this.zLabel30.Location = new System.Drawing.Point(842, 208);
            this.zLabel30.Name = "zLabel30";
            this.zLabel30.Size = new System.Drawing.Size(13, 13);
            this.zLabel30.TabIndex = 44;
            this.zLabel30.Text = "+";
            // 
            // zCurrencyTextBox13
            // 
            this.zCurrencyTextBox13.AllowNegative = true;
            this.zCurrencyTextBox13.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox13.FieldName = "OncekiAydanHakDevirTutari";
            this.zCurrencyTextBox13.Location = new System.Drawing.Point(686, 203);
            this.zCurrencyTextBox13.Name = "zCurrencyTextBox13";
            this.zCurrencyTextBox13.NumericPrecision = 20;
            this.zCurrencyTextBox13.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox13.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox13.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox13.TabIndex = 43;
            this.zCurrencyTextBox13.ZeroIsValid = false;
            // 
            // zLabel31
            // 
            this.zLabel31.Location = new System.Drawing.Point(519, 209);
            this.zLabel31.Name = "zLabel31";
            this.zLabel31.Size = new System.Drawing.Size(144, 13);
            this.zLabel31.TabIndex = 42;
            this.zLabel31.Text = "Önceki Aydan Hakediş Devir";
            // 
            // zLabel27
            // 
            this.zLabel27.Location = new System.Drawing.Point(842, 462);
            this.zLabel27.Name = "zLabel27";
            this.zLabel27.Size = new System.Drawing.Size(13, 13);
            this.zLabel27.TabIndex = 54;
            this.zLabel27.Text = "=";
            // 
            // zCurrencyTextBox14
            // 
            this.zCurrencyTextBox14.AllowNegative = true;
            this.zCurrencyTextBox14.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox14.FieldName = "SonrakiAyaHakDevirTutari";
            this.zCurrencyTextBox14.Location = new System.Drawing.Point(686, 459);
            this.zCurrencyTextBox14.Name = "zCurrencyTextBox14";
            this.zCurrencyTextBox14.NumericPrecision = 20;
            this.zCurrencyTextBox14.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox14.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox14.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox14.TabIndex = 53;
            this.zCurrencyTextBox14.ZeroIsValid = false;
            // 
            // zLabel32
            // 
            this.zLabel32.Location = new System.Drawing.Point(519, 465);
            this.zLabel32.Name = "zLabel32";
            this.zLabel32.Size = new System.Drawing.Size(164, 13);
            this.zLabel32.TabIndex = 52;
            this.zLabel32.Text = "Bir Sonraki Aya Hakedişten Devir";
            // 
            // zLabel33
            // 
            this.zLabel33.Location = new System.Drawing.Point(842, 379);
            this.zLabel33.Name = "zLabel33";
            this.zLabel33.Size = new System.Drawing.Size(13, 13);
            this.zLabel33.TabIndex = 60;
            this.zLabel33.Text = "=";
            // 
            // zCurrencyTextBox15
            // 
            this.zCurrencyTextBox15.AllowNegative = true;
            this.zCurrencyTextBox15.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox15.FieldName = "OdenenHakedisTutari";
            this.zCurrencyTextBox15.Location = new System.Drawing.Point(686, 375);
            this.zCurrencyTextBox15.Name = "zCurrencyTextBox15";
            this.zCurrencyTextBox15.NumericPrecision = 20;
            this.zCurrencyTextBox15.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox15.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox15.ReadOnly = true;
            this.zCurrencyTextBox15.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox15.TabIndex = 59;
            this.zCurrencyTextBox15.ZeroIsValid = false;
            // 
            // zLabel34
            // 
            this.zLabel34.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.zLabel34.Location = new System.Drawing.Point(519, 381);
            this.zLabel34.Name = "zLabel34";
            this.zLabel34.Size = new System.Drawing.Size(132, 13);
            this.zLabel34.TabIndex = 58;
            this.zLabel34.Text = "Hakediş'ten Ödenen Tutar";
            // 
            // zLabel35
            // 
            this.zLabel35.Location = new System.Drawing.Point(842, 358);
            this.zLabel35.Name = "zLabel35";
            this.zLabel35.Size = new System.Drawing.Size(13, 13);
            this.zLabel35.TabIndex = 57;
            this.zLabel35.Text = "=";
            // 
            // zCurrencyTextBox16
            // 
            this.zCurrencyTextBox16.AllowNegative = true;
            this.zCurrencyTextBox16.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox16.FieldName = "OdenenMaasTutari";
            this.zCurrencyTextBox16.Location = new System.Drawing.Point(686, 354);
            this.zCurrencyTextBox16.Name = "zCurrencyTextBox16";
            this.zCurrencyTextBox16.NumericPrecision = 20;
            this.zCurrencyTextBox16.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox16.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox16.ReadOnly = true;
            this.zCurrencyTextBox16.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox16.TabIndex = 56;
            this.zCurrencyTextBox16.ZeroIsValid = false;
            // 
            // zLabel36
            // 
            this.zLabel36.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.zLabel36.Location = new System.Drawing.Point(519, 360);
            this.zLabel36.Name = "zLabel36";
            this.zLabel36.Size = new System.Drawing.Size(119, 13);
            this.zLabel36.TabIndex = 55;
            this.zLabel36.Text = "Maaş'tan Ödenen Tutar";
            // 
            // PersonelMaasBordroEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zLabel33);
            this.Controls.Add(this.zCurrencyTextBox15);
            this.Controls.Add(this.zLabel34);
            this.Controls.Add(this.zLabel35);
            this.Controls.Add(this.zCurrencyTextBox16);
            this.Controls.Add(this.zLabel36);
            this.Controls.Add(this.zLabel27);
            this.Controls.Add(this.zCurrencyTextBox14);
            this.Controls.Add(this.zLabel32);
            this.Controls.Add(this.zLabel25);
            this.Controls.Add(this.zCurrencyTextBox11);
            this.Controls.Add(this.zLabel26);
            this.Controls.Add(this.zLabel28);
            this.Controls.Add(this.zCurrencyTextBox12);
            this.Controls.Add(this.zLabel29);
            this.Controls.Add(this.zLabel30);
            this.Controls.Add(this.zCurrencyTextBox13);
            this.Controls.Add(this.zLabel31);
            this.Controls.Add(this.zLabel24);
            this.Controls.Add(this.zCurrencyTextBox10);
            this.Controls.Add(this.zLabel23);
            this.Controls.Add(this.zButton4);
            this.Controls.Add(this.zLabel21);
            this.Controls.Add(this.zCurrencyTextBox9);
            this.Controls.Add(this.zLabel22);
            this.Controls.Add(this.zLabel20);
            this.Controls.Add(this.zCurrencyTextBox8);
            this.Controls.Add(this.zLabel19);
            this.Controls.Add(this.zLabel17);
            this.Controls.Add(this.zCurrencyTextBox7);
            this.Controls.Add(this.zLabel18);
            this.Controls.Add(this.zLabel15);
            this.Controls.Add(this.zCurrencyTextBox6);
            this.Controls.Add(this.zLabel16);
            this.Controls.Add(this.zLabel14);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zCurrencyTextBox5);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zEditGridDigerAlacaklar);
            this.Controls.Add(this.zEditGridKesintiler);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "PersonelMaasBordroEditForm";
            this.Text = "Maaş";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridKesintiler;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridDigerAlacaklar;
        private CoreControls.Controls.Grid.ZSelectTextColumn KTipiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KTutar;
        private CoreControls.Controls.Grid.ZTextBoxColumn KAciklama;
        private CoreControls.Controls.Grid.ZSelectTextColumn ATipi;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ATutar;
        private CoreControls.Controls.Grid.ZTextBoxColumn AAciklama;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox2;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.Comm.ZCommand zCommandMaasiniBul;
        private CoreControls.Controls.Comm.ZCommand zCommandHakedisiniBul;
        private CoreControls.Controls.Comm.ZCommand zCommandAvanslariniBul;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox5;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZLabel zLabel20;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox8;
        private CoreControls.Controls.ZLabel zLabel19;
        private CoreControls.Controls.ZLabel zLabel17;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox7;
        private CoreControls.Controls.ZLabel zLabel18;
        private CoreControls.Controls.ZLabel zLabel15;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox6;
        private CoreControls.Controls.ZLabel zLabel16;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZLabel zLabel21;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox9;
        private CoreControls.Controls.ZLabel zLabel22;
        private CoreControls.Controls.ZButton zButton4;
        private CoreControls.Controls.Comm.ZCommand zCommandDevirBul;
        private CoreControls.Controls.Comm.ZCommand zCommandTumBilgileriTopla;
        private CoreControls.Controls.Grid.ZCheckBoxColumn HakedistenClm;
        private CoreControls.Controls.ZLabel zLabel24;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox10;
        private CoreControls.Controls.ZLabel zLabel23;
        private CoreControls.Controls.ZLabel zLabel27;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox14;
        private CoreControls.Controls.ZLabel zLabel32;
        private CoreControls.Controls.ZLabel zLabel25;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox11;
        private CoreControls.Controls.ZLabel zLabel26;
        private CoreControls.Controls.ZLabel zLabel28;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox12;
        private CoreControls.Controls.ZLabel zLabel29;
        private CoreControls.Controls.ZLabel zLabel30;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox13;
        private CoreControls.Controls.ZLabel zLabel31;
        private CoreControls.Controls.ZLabel zLabel33;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox15;
        private CoreControls.Controls.ZLabel zLabel34;
        private CoreControls.Controls.ZLabel zLabel35;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox16;
        private CoreControls.Controls.ZLabel zLabel36;
    }
}
