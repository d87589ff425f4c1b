namespace ZaltaRio.Forms.DoktorFormlari
{
    partial class BebekDogumBilgisiEditForm
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TeshisClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.IslemClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox4 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox5 = new CoreControls.Controls.ZSelectedTextBox();
            this.zNumericTextBox1 = new CoreControls.Controls.ZNumericTextBox();
            this.zNumericTextBox2 = new CoreControls.Controls.ZNumericTextBox();
            this.zNumericTextBox3 = new CoreControls.Controls.ZNumericTextBox();
            this.zEditGridBebekSagligiIslemleri = new CoreControls.Controls.Grid.ZEditGrid();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zGroupBoxApgar1 = new CoreControls.Controls.ZGroupBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel22 = new CoreControls.Controls.ZLabel();
            this.zNumericTextBox4 = new CoreControls.Controls.ZNumericTextBox();
            this.zLabel21 = new CoreControls.Controls.ZLabel();
            this.zEnumComboBox5 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox4 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox3 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox2 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zLabel15 = new CoreControls.Controls.ZLabel();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zGroupBox1 = new CoreControls.Controls.ZGroupBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel23 = new CoreControls.Controls.ZLabel();
            this.zNumericTextBox5 = new CoreControls.Controls.ZNumericTextBox();
            this.zLabel24 = new CoreControls.Controls.ZLabel();
            this.zEnumComboBox6 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox7 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox8 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox9 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox10 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zLabel16 = new CoreControls.Controls.ZLabel();
            this.zLabel17 = new CoreControls.Controls.ZLabel();
            this.zLabel18 = new CoreControls.Controls.ZLabel();
            this.zLabel19 = new CoreControls.Controls.ZLabel();
            this.zLabel20 = new CoreControls.Controls.ZLabel();
            this.zEditGridKomplikasyonlar = new CoreControls.Controls.Grid.ZEditGrid();
            this.zLabel25 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zGroupBoxApgar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.zGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox10)).BeginInit();
            this.SuspendLayout();
            // 
            // TeshisClm
            // 
            this.TeshisClm.DataPropertyName = "Teshis";
            this.TeshisClm.DisplayField = "KisaAciklama";
            this.TeshisClm.HeaderText = "Teşhis";
            this.TeshisClm.Name = "TeshisClm";
            this.TeshisClm.SearchProperty = "Kodu,Adi";
            this.TeshisClm.SelectedListForm = "ZaltaRio.Forms.TaniListForm";
            this.TeshisClm.Width = 300;
            // 
            // IslemClm
            // 
            this.IslemClm.DataPropertyName = "BebekSagligiIslemi";
            this.IslemClm.DisplayField = "Adi";
            this.IslemClm.HeaderText = "Sağlık İşlemi";
            this.IslemClm.Name = "IslemClm";
            this.IslemClm.SearchProperty = "Adi";
            this.IslemClm.SelectedListForm = "ZaltaRio.Forms.DoktorFormlari.Tanimlar.BebekSagligiIslemiListForm";
            this.IslemClm.Width = 220;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(40, 57);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(70, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Doğum Tarihi";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(40, 84);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(69, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "Doğum Sırası";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(40, 110);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(45, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "Cinsiyeti";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(40, 138);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(39, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "Annesi";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(40, 166);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(87, 13);
            this.zLabel5.TabIndex = 4;
            this.zLabel5.Text = "Bebeğin Doktoru";
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(40, 195);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(124, 13);
            this.zLabel6.TabIndex = 5;
            this.zLabel6.Text = "Doğum Yaptıran Doktoru";
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(40, 223);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(82, 13);
            this.zLabel7.TabIndex = 6;
            this.zLabel7.Text = "Doğum Yöntemi";
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(40, 251);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(95, 13);
            this.zLabel8.TabIndex = 7;
            this.zLabel8.Text = "Baş Çevresi ( cm. )";
            // 
            // zLabel9
            // 
            this.zLabel9.Location = new System.Drawing.Point(40, 276);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(66, 13);
            this.zLabel9.TabIndex = 8;
            this.zLabel9.Text = "Ağırlığı ( Gr. )";
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "DogumTarihi";
            this.zDateTimeBox1.Location = new System.Drawing.Point(198, 51);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 0;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.TarihSaat;
            this.zDateTimeBox1.Value = new System.DateTime(0L);
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.FieldName = "Cinsiyeti";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(198, 103);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Adi";
            this.zSelectedTextBox1.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBox1.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBox1_SelectBefore);
            this.zSelectedTextBox1.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox1.TabIndex = 2;
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "TamAdi";
            this.zSelectedTextBox2.FieldName = "Anne";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(198, 131);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Adi,Soyadi,HASTA_ID,TCKimlikNo";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.HastaListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox2.TabIndex = 3;
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox3.DisplayField = "TamAdi";
            this.zSelectedTextBox3.FieldName = "BebeginDoktoru";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(198, 159);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SearchProperty = "Adi";
            this.zSelectedTextBox3.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox3.TabIndex = 4;
            // 
            // zSelectedTextBox4
            // 
            this.zSelectedTextBox4.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox4.DisplayField = "TamAdi";
            this.zSelectedTextBox4.FieldName = "DogumuYaptiranDr";
            this.zSelectedTextBox4.Location = new System.Drawing.Point(198, 188);
            this.zSelectedTextBox4.Name = "zSelectedTextBox4";
            this.zSelectedTextBox4.NullText = "<Boş>";
            this.zSelectedTextBox4.SearchProperty = "Adi";
            this.zSelectedTextBox4.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox4.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox4.TabIndex = 5;
            // 
            // zSelectedTextBox5
            // 
            this.zSelectedTextBox5.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox5.DisplayField = "Adi";
            this.zSelectedTextBox5.FieldName = "DogumYontemi";
            this.zSelectedTextBox5.Location = new System.Drawing.Point(198, 216);
            this.zSelectedTextBox5.Name = "zSelectedTextBox5";
            this.zSelectedTextBox5.NullText = "<Boş>";
            this.zSelectedTextBox5.SearchProperty = "Adi";
            this.zSelectedTextBox5.SelectedListForm = "ZaltaRio.Forms.DoktorFormlari.Tanimlar.DogumYontemiListForm";
            this.zSelectedTextBox5.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox5.TabIndex = 6;
            // 
            // zNumericTextBox1
            // 
            this.zNumericTextBox1.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox1.FieldName = "DogumSirasi";
            this.zNumericTextBox1.Location = new System.Drawing.Point(198, 77);
            this.zNumericTextBox1.Name = "zNumericTextBox1";
            this.zNumericTextBox1.Size = new System.Drawing.Size(116, 19);
            this.zNumericTextBox1.TabIndex = 1;
            // 
            // zNumericTextBox2
            // 
            this.zNumericTextBox2.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox2.FieldName = "BasCevresi";
            this.zNumericTextBox2.Location = new System.Drawing.Point(198, 245);
            this.zNumericTextBox2.Name = "zNumericTextBox2";
            this.zNumericTextBox2.Size = new System.Drawing.Size(116, 19);
            this.zNumericTextBox2.TabIndex = 7;
            // 
            // zNumericTextBox3
            // 
            this.zNumericTextBox3.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox3.FieldName = "Agirlik";
            this.zNumericTextBox3.Location = new System.Drawing.Point(198, 270);
            this.zNumericTextBox3.Name = "zNumericTextBox3";
            this.zNumericTextBox3.Size = new System.Drawing.Size(116, 19);
            this.zNumericTextBox3.TabIndex = 8;
            // 
            // zEditGridBebekSagligiIslemleri
            // 
            this.zEditGridBebekSagligiIslemleri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridBebekSagligiIslemleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IslemClm});
            this.zEditGridBebekSagligiIslemleri.Location = new System.Drawing.Point(424, 51);
            this.zEditGridBebekSagligiIslemleri.Name = "zEditGridBebekSagligiIslemleri";
            this.zEditGridBebekSagligiIslemleri.Size = new System.Drawing.Size(347, 128);
            this.zEditGridBebekSagligiIslemleri.TabIndex = 9;
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(421, 35);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(112, 13);
            this.zLabel10.TabIndex = 19;
            this.zLabel10.Text = "Bebek Sağlığı İşlemleri";
            // 
            // zGroupBoxApgar1
            // 
            this.zGroupBoxApgar1.Controls.Add(this.zTextBox1);
            this.zGroupBoxApgar1.Controls.Add(this.zLabel22);
            this.zGroupBoxApgar1.Controls.Add(this.zNumericTextBox4);
            this.zGroupBoxApgar1.Controls.Add(this.zLabel21);
            this.zGroupBoxApgar1.Controls.Add(this.zEnumComboBox5);
            this.zGroupBoxApgar1.Controls.Add(this.zEnumComboBox4);
            this.zGroupBoxApgar1.Controls.Add(this.zEnumComboBox3);
            this.zGroupBoxApgar1.Controls.Add(this.zEnumComboBox2);
            this.zGroupBoxApgar1.Controls.Add(this.zEnumComboBox1);
            this.zGroupBoxApgar1.Controls.Add(this.zLabel15);
            this.zGroupBoxApgar1.Controls.Add(this.zLabel14);
            this.zGroupBoxApgar1.Controls.Add(this.zLabel13);
            this.zGroupBoxApgar1.Controls.Add(this.zLabel12);
            this.zGroupBoxApgar1.Controls.Add(this.zLabel11);
            this.zGroupBoxApgar1.ForeColor = System.Drawing.Color.IndianRed;
            this.zGroupBoxApgar1.Location = new System.Drawing.Point(21, 318);
            this.zGroupBoxApgar1.Name = "zGroupBoxApgar1";
            this.zGroupBoxApgar1.Size = new System.Drawing.Size(372, 262);
            this.zGroupBoxApgar1.TabIndex = 9;
            this.zGroupBoxApgar1.TabStop = false;
            this.zGroupBoxApgar1.Text = " APGAR1 ";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "ApgarBirAciklama";
            this.zTextBox1.Location = new System.Drawing.Point(63, 218);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(303, 19);
            this.zTextBox1.TabIndex = 6;
            // 
            // zLabel22
            // 
            this.zLabel22.Location = new System.Drawing.Point(11, 224);
            this.zLabel22.Name = "zLabel22";
            this.zLabel22.Size = new System.Drawing.Size(50, 13);
            this.zLabel22.TabIndex = 21;
            this.zLabel22.Text = "Açıklama";
            // 
            // zNumericTextBox4
            // 
            this.zNumericTextBox4.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox4.FieldName = "ApgarBirDegeri";
            this.zNumericTextBox4.Location = new System.Drawing.Point(63, 192);
            this.zNumericTextBox4.Name = "zNumericTextBox4";
            this.zNumericTextBox4.ReadOnly = true;
            this.zNumericTextBox4.Size = new System.Drawing.Size(51, 19);
            this.zNumericTextBox4.TabIndex = 5;
            // 
            // zLabel21
            // 
            this.zLabel21.Location = new System.Drawing.Point(11, 198);
            this.zLabel21.Name = "zLabel21";
            this.zLabel21.Size = new System.Drawing.Size(38, 13);
            this.zLabel21.TabIndex = 19;
            this.zLabel21.Text = "Sonuç";
            // 
            // zEnumComboBox5
            // 
            this.zEnumComboBox5.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox5.EnumName = "NordeZa.ApgarSolunum";
            this.zEnumComboBox5.FieldName = "SolunumBir";
            this.zEnumComboBox5.Location = new System.Drawing.Point(113, 140);
            this.zEnumComboBox5.Name = "zEnumComboBox5";
            this.zEnumComboBox5.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox5.TabIndex = 4;
            // 
            // zEnumComboBox4
            // 
            this.zEnumComboBox4.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox4.EnumName = "NordeZa.ApgarCiltRengi";
            this.zEnumComboBox4.FieldName = "CiltRengiBir";
            this.zEnumComboBox4.Location = new System.Drawing.Point(113, 111);
            this.zEnumComboBox4.Name = "zEnumComboBox4";
            this.zEnumComboBox4.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox4.TabIndex = 3;
            // 
            // zEnumComboBox3
            // 
            this.zEnumComboBox3.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox3.EnumName = "NordeZa.ApgarUyarilaraCevap";
            this.zEnumComboBox3.FieldName = "UyarilaraCevapBir";
            this.zEnumComboBox3.Location = new System.Drawing.Point(113, 82);
            this.zEnumComboBox3.Name = "zEnumComboBox3";
            this.zEnumComboBox3.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox3.TabIndex = 2;
            // 
            // zEnumComboBox2
            // 
            this.zEnumComboBox2.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox2.EnumName = "NordeZa.ApgarKalpHizi";
            this.zEnumComboBox2.FieldName = "KalpHiziBir";
            this.zEnumComboBox2.Location = new System.Drawing.Point(113, 53);
            this.zEnumComboBox2.Name = "zEnumComboBox2";
            this.zEnumComboBox2.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox2.TabIndex = 1;
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.ApgarKasTonusu";
            this.zEnumComboBox1.FieldName = "KasTonusuBir";
            this.zEnumComboBox1.Location = new System.Drawing.Point(113, 25);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox1.TabIndex = 0;
            // 
            // zLabel15
            // 
            this.zLabel15.Location = new System.Drawing.Point(11, 150);
            this.zLabel15.Name = "zLabel15";
            this.zLabel15.Size = new System.Drawing.Size(65, 13);
            this.zLabel15.TabIndex = 13;
            this.zLabel15.Text = "(R) Solunum";
            // 
            // zLabel14
            // 
            this.zLabel14.Location = new System.Drawing.Point(11, 121);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(68, 13);
            this.zLabel14.TabIndex = 12;
            this.zLabel14.Text = "(A) Cilt Rengi";
            // 
            // zLabel13
            // 
            this.zLabel13.Location = new System.Drawing.Point(11, 92);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(99, 13);
            this.zLabel13.TabIndex = 11;
            this.zLabel13.Text = "(G) Uyarılara Cevap";
            // 
            // zLabel12
            // 
            this.zLabel12.Location = new System.Drawing.Point(11, 63);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(64, 13);
            this.zLabel12.TabIndex = 10;
            this.zLabel12.Text = "(P) Kalp Hızı";
            // 
            // zLabel11
            // 
            this.zLabel11.Location = new System.Drawing.Point(11, 36);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(80, 13);
            this.zLabel11.TabIndex = 9;
            this.zLabel11.Text = "(A) Kas Tonusu";
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.Controls.Add(this.zTextBox2);
            this.zGroupBox1.Controls.Add(this.zLabel23);
            this.zGroupBox1.Controls.Add(this.zNumericTextBox5);
            this.zGroupBox1.Controls.Add(this.zLabel24);
            this.zGroupBox1.Controls.Add(this.zEnumComboBox6);
            this.zGroupBox1.Controls.Add(this.zEnumComboBox7);
            this.zGroupBox1.Controls.Add(this.zEnumComboBox8);
            this.zGroupBox1.Controls.Add(this.zEnumComboBox9);
            this.zGroupBox1.Controls.Add(this.zEnumComboBox10);
            this.zGroupBox1.Controls.Add(this.zLabel16);
            this.zGroupBox1.Controls.Add(this.zLabel17);
            this.zGroupBox1.Controls.Add(this.zLabel18);
            this.zGroupBox1.Controls.Add(this.zLabel19);
            this.zGroupBox1.Controls.Add(this.zLabel20);
            this.zGroupBox1.ForeColor = System.Drawing.Color.Maroon;
            this.zGroupBox1.Location = new System.Drawing.Point(399, 318);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(372, 262);
            this.zGroupBox1.TabIndex = 21;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = " APGAR5 ";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "ApgarIkiAciklama";
            this.zTextBox2.Location = new System.Drawing.Point(63, 218);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.ReadOnly = true;
            this.zTextBox2.Size = new System.Drawing.Size(303, 19);
            this.zTextBox2.TabIndex = 6;
            // 
            // zLabel23
            // 
            this.zLabel23.Location = new System.Drawing.Point(11, 224);
            this.zLabel23.Name = "zLabel23";
            this.zLabel23.Size = new System.Drawing.Size(50, 13);
            this.zLabel23.TabIndex = 25;
            this.zLabel23.Text = "Açıklama";
            // 
            // zNumericTextBox5
            // 
            this.zNumericTextBox5.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox5.FieldName = "ApgarIkiDegeri";
            this.zNumericTextBox5.Location = new System.Drawing.Point(63, 192);
            this.zNumericTextBox5.Name = "zNumericTextBox5";
            this.zNumericTextBox5.ReadOnly = true;
            this.zNumericTextBox5.Size = new System.Drawing.Size(51, 19);
            this.zNumericTextBox5.TabIndex = 5;
            // 
            // zLabel24
            // 
            this.zLabel24.Location = new System.Drawing.Point(11, 198);
            this.zLabel24.Name = "zLabel24";
            this.zLabel24.Size = new System.Drawing.Size(38, 13);
            this.zLabel24.TabIndex = 23;
            this.zLabel24.Text = "Sonuç";
            // 
            // zEnumComboBox6
            // 
            this.zEnumComboBox6.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox6.EnumName = "NordeZa.ApgarSolunum";
            this.zEnumComboBox6.FieldName = "SolunumIki";
            this.zEnumComboBox6.Location = new System.Drawing.Point(113, 140);
            this.zEnumComboBox6.Name = "zEnumComboBox6";
            this.zEnumComboBox6.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox6.TabIndex = 4;
            // 
            // zEnumComboBox7
            // 
            this.zEnumComboBox7.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox7.EnumName = "NordeZa.ApgarCiltRengi";
            this.zEnumComboBox7.FieldName = "CiltRengiIki";
            this.zEnumComboBox7.Location = new System.Drawing.Point(113, 111);
            this.zEnumComboBox7.Name = "zEnumComboBox7";
            this.zEnumComboBox7.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox7.TabIndex = 3;
            // 
            // zEnumComboBox8
            // 
            this.zEnumComboBox8.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox8.EnumName = "NordeZa.ApgarUyarilaraCevap";
            this.zEnumComboBox8.FieldName = "UyarilaraCevapIki";
            this.zEnumComboBox8.Location = new System.Drawing.Point(113, 82);
            this.zEnumComboBox8.Name = "zEnumComboBox8";
            this.zEnumComboBox8.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox8.TabIndex = 2;
            // 
            // zEnumComboBox9
            // 
            this.zEnumComboBox9.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox9.EnumName = "NordeZa.ApgarKalpHizi";
            this.zEnumComboBox9.FieldName = "KalpHiziIki";
            this.zEnumComboBox9.Location = new System.Drawing.Point(113, 53);
            this.zEnumComboBox9.Name = "zEnumComboBox9";
            this.zEnumComboBox9.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox9.TabIndex = 1;
            // 
            // zEnumComboBox10
            // 
            this.zEnumComboBox10.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox10.EnumName = "NordeZa.ApgarKasTonusu";
            this.zEnumComboBox10.FieldName = "KasTonusuIki";
            this.zEnumComboBox10.Location = new System.Drawing.Point(113, 25);
            this.zEnumComboBox10.Name = "zEnumComboBox10";
            this.zEnumComboBox10.Size = new System.Drawing.Size(253, 23);
            this.zEnumComboBox10.TabIndex = 0;
            // 
            // zLabel16
            // 
            this.zLabel16.Location = new System.Drawing.Point(11, 150);
            this.zLabel16.Name = "zLabel16";
            this.zLabel16.Size = new System.Drawing.Size(65, 13);
            this.zLabel16.TabIndex = 13;
            this.zLabel16.Text = "(R) Solunum";
            // 
            // zLabel17
            // 
            this.zLabel17.Location = new System.Drawing.Point(11, 121);
            this.zLabel17.Name = "zLabel17";
            this.zLabel17.Size = new System.Drawing.Size(68, 13);
            this.zLabel17.TabIndex = 12;
            this.zLabel17.Text = "(A) Cilt Rengi";
            // 
            // zLabel18
            // 
            this.zLabel18.Location = new System.Drawing.Point(11, 92);
            this.zLabel18.Name = "zLabel18";
            this.zLabel18.Size = new System.Drawing.Size(99, 13);
            this.zLabel18.TabIndex = 11;
            this.zLabel18.Text = "(G) Uyarılara Cevap";
            // 
            // zLabel19
            // 
            this.zLabel19.Location = new System.Drawing.Point(11, 63);
            this.zLabel19.Name = "zLabel19";
            this.zLabel19.Size = new System.Drawing.Size(64, 13);
            this.zLabel19.TabIndex = 10;
            this.zLabel19.Text = "(P) Kalp Hızı";
            // 
            // zLabel20
            // 
            this.zLabel20.Location = new System.Drawing.Point(11, 36);
            this.zLabel20.Name = "zLabel20";
            this.zLabel20.Size = new System.Drawing.Size(80, 13);
            this.zLabel20.TabIndex = 9;
            this.zLabel20.Text = "(A) Kas Tonusu";
            // 
            // zEditGridKomplikasyonlar
            // 
            this.zEditGridKomplikasyonlar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridKomplikasyonlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TeshisClm});
            this.zEditGridKomplikasyonlar.Location = new System.Drawing.Point(424, 198);
            this.zEditGridKomplikasyonlar.Name = "zEditGridKomplikasyonlar";
            this.zEditGridKomplikasyonlar.Size = new System.Drawing.Size(347, 114);
            this.zEditGridKomplikasyonlar.TabIndex = 22;
            // 
            // zLabel25
            // 
            this.zLabel25.Location = new System.Drawing.Point(421, 182);
            this.zLabel25.Name = "zLabel25";
            this.zLabel25.Size = new System.Drawing.Size(228, 13);
            this.zLabel25.TabIndex = 23;
            this.zLabel25.Text = "Doğum Sırasında Oluşan Komplikasyon Tanıları";
            // 
            // BebekDogumBilgisiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 592);
            this.Controls.Add(this.zLabel25);
            this.Controls.Add(this.zEditGridKomplikasyonlar);
            this.Controls.Add(this.zGroupBox1);
            this.Controls.Add(this.zGroupBoxApgar1);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zEditGridBebekSagligiIslemleri);
            this.Controls.Add(this.zNumericTextBox3);
            this.Controls.Add(this.zNumericTextBox2);
            this.Controls.Add(this.zNumericTextBox1);
            this.Controls.Add(this.zSelectedTextBox5);
            this.Controls.Add(this.zSelectedTextBox4);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "BebekDogumBilgisiEditForm";
            this.Text = "Yeni Doğan Bebek";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zGroupBoxApgar1.ResumeLayout(false);
            this.zGroupBoxApgar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox2;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox3;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox4;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox5;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBox1;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBox2;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBox3;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridBebekSagligiIslemleri;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.Grid.ZSelectTextColumn IslemClm;
        private CoreControls.Controls.ZGroupBox zGroupBoxApgar1;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox5;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox4;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox3;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox2;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZLabel zLabel15;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZGroupBox zGroupBox1;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox6;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox7;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox8;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox9;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox10;
        private CoreControls.Controls.ZLabel zLabel16;
        private CoreControls.Controls.ZLabel zLabel17;
        private CoreControls.Controls.ZLabel zLabel18;
        private CoreControls.Controls.ZLabel zLabel19;
        private CoreControls.Controls.ZLabel zLabel20;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel22;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBox4;
        private CoreControls.Controls.ZLabel zLabel21;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel23;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBox5;
        private CoreControls.Controls.ZLabel zLabel24;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridKomplikasyonlar;
        private CoreControls.Controls.ZLabel zLabel25;
        private CoreControls.Controls.Grid.ZSelectTextColumn TeshisClm;
        private CoreControls.Controls.ZLabel zLabel1;
    }
}
