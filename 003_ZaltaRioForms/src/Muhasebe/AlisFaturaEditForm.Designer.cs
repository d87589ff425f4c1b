namespace ZaltaRio.Forms.Muhasebe
{
    partial class AlisFaturaEditForm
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
            this.ToplamTutarKdvDahilClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.GenelToplamClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.IslemTuruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HizmetClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MiktarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.IskontoClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BirimFiyatiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KdvOraniClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zListGrid1 = new CoreControls.Controls.Grid.ZListGrid();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zCommandMuhasebeyeHazirla = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandMuhasebelestir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandMuhasebeIptal = new CoreControls.Controls.Comm.ZCommand();
            this.zListGridMuhasebelestirmeBilgisi = new CoreControls.Controls.Grid.ZListGrid();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox5 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox6 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zTextBox7 = new CoreControls.Controls.ZTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebeyeHazirla);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebelestir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebeIptal);
            // 
            // ToplamTutarKdvDahilClm
            // 
            this.ToplamTutarKdvDahilClm.DataPropertyName = "ToplamTutarKdvDahil";
            this.ToplamTutarKdvDahilClm.Editable = false;
            this.ToplamTutarKdvDahilClm.HeaderText = "Genel Toplam (KDV Dahil)";
            this.ToplamTutarKdvDahilClm.Name = "ToplamTutarKdvDahilClm";
            this.ToplamTutarKdvDahilClm.Scale = 3;
            // 
            // HesapPlaniClm
            // 
            this.HesapPlaniClm.DataPropertyName = "HesapPlani.KisaAciklama";
            this.HesapPlaniClm.Editable = false;
            this.HesapPlaniClm.HeaderText = "Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.Width = 185;
            // 
            // TipiClm
            // 
            this.TipiClm.DataPropertyName = "TutarTipi";
            this.TipiClm.Editable = false;
            this.TipiClm.HeaderText = "Tipi";
            this.TipiClm.Name = "TipiClm";
            this.TipiClm.Width = 30;
            // 
            // TutarClm
            // 
            this.TutarClm.DataPropertyName = "Tutar";
            this.TutarClm.Editable = false;
            this.TutarClm.HeaderText = "Tutar";
            this.TutarClm.Name = "TutarClm";
            this.TutarClm.Scale = 2;
            // 
            // GenelToplamClm
            // 
            this.GenelToplamClm.DataPropertyName = "ToplamTutarKdvHaric";
            this.GenelToplamClm.Editable = false;
            this.GenelToplamClm.HeaderText = "Genel Toplam (KDV Hariç)";
            this.GenelToplamClm.Name = "GenelToplamClm";
            this.GenelToplamClm.Scale = 3;
            // 
            // IslemTuruClm
            // 
            this.IslemTuruClm.DataPropertyName = "Hizmet.Turu.Adi";
            this.IslemTuruClm.Editable = false;
            this.IslemTuruClm.HeaderText = "İşlem Türü";
            this.IslemTuruClm.Name = "IslemTuruClm";
            this.IslemTuruClm.Width = 150;
            // 
            // HizmetClm
            // 
            this.HizmetClm.DataPropertyName = "Hizmet.Adi";
            this.HizmetClm.Editable = false;
            this.HizmetClm.HeaderText = "Hizmet";
            this.HizmetClm.Name = "HizmetClm";
            this.HizmetClm.Width = 250;
            // 
            // MiktarClm
            // 
            this.MiktarClm.DataPropertyName = "Miktar";
            this.MiktarClm.Editable = false;
            this.MiktarClm.HeaderText = "Miktar";
            this.MiktarClm.Name = "MiktarClm";
            this.MiktarClm.Scale = 0;
            this.MiktarClm.Width = 50;
            // 
            // IskontoClm
            // 
            this.IskontoClm.DataPropertyName = "IskontoOrani";
            this.IskontoClm.Editable = false;
            this.IskontoClm.HeaderText = "İskonto Oranı";
            this.IskontoClm.Name = "IskontoClm";
            this.IskontoClm.Scale = 2;
            this.IskontoClm.Width = 50;
            // 
            // BirimFiyatiClm
            // 
            this.BirimFiyatiClm.DataPropertyName = "BirimFiyati";
            this.BirimFiyatiClm.Editable = false;
            this.BirimFiyatiClm.HeaderText = "Birim Fiyatı";
            this.BirimFiyatiClm.Name = "BirimFiyatiClm";
            this.BirimFiyatiClm.Scale = 4;
            // 
            // KdvOraniClm
            // 
            this.KdvOraniClm.DataPropertyName = "KdvOrani";
            this.KdvOraniClm.Editable = false;
            this.KdvOraniClm.HeaderText = "Kdv Oranı";
            this.KdvOraniClm.Name = "KdvOraniClm";
            this.KdvOraniClm.Scale = 0;
            this.KdvOraniClm.Width = 50;
            // 
            // zListGrid1
            // 
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IslemTuruClm,
            this.HizmetClm,
            this.MiktarClm,
            this.IskontoClm,
            this.BirimFiyatiClm,
            this.KdvOraniClm,
            this.GenelToplamClm,
            this.ToplamTutarKdvDahilClm});
            this.zListGrid1.Location = new System.Drawing.Point(15, 91);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.ReadOnly = true;
            this.zListGrid1.Size = new System.Drawing.Size(979, 343);
            this.zListGrid1.TabIndex = 0;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 48);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(51, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Fatura ID";
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "GenelToplam";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(824, 585);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 4;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 4;
            this.zCurrencyTextBox1.ReadOnly = true;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 2;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "ID";
            this.zTextBox1.Location = new System.Drawing.Point(69, 44);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(105, 19);
            this.zTextBox1.TabIndex = 3;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "FaturaNo";
            this.zTextBox2.Location = new System.Drawing.Point(69, 65);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.ReadOnly = true;
            this.zTextBox2.Size = new System.Drawing.Size(105, 19);
            this.zTextBox2.TabIndex = 5;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(12, 69);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(54, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "Matbu No";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Tarih";
            this.zTextBox3.Location = new System.Drawing.Point(271, 42);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(105, 19);
            this.zTextBox3.TabIndex = 7;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(214, 46);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(31, 13);
            this.zLabel3.TabIndex = 6;
            this.zLabel3.Text = "Tarih";
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "Firma.Adi";
            this.zTextBox4.Location = new System.Drawing.Point(271, 63);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.ReadOnly = true;
            this.zTextBox4.Size = new System.Drawing.Size(454, 19);
            this.zTextBox4.TabIndex = 9;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(214, 67);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(32, 13);
            this.zLabel4.TabIndex = 8;
            this.zLabel4.Text = "Firma";
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "MuhasebeFlg";
            this.zTextBox5.Location = new System.Drawing.Point(889, 42);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.ReadOnly = true;
            this.zTextBox5.Size = new System.Drawing.Size(105, 19);
            this.zTextBox5.TabIndex = 11;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(808, 48);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(75, 13);
            this.zLabel5.TabIndex = 10;
            this.zLabel5.Text = "Muhasebeleşti";
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(745, 592);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(73, 13);
            this.zLabel6.TabIndex = 12;
            this.zLabel6.Text = "Genel Toplam";
            // 
            // zCommandMuhasebeyeHazirla
            // 
            this.zCommandMuhasebeyeHazirla.Name = "zCommandMuhasebeyeHazirla";
            this.zCommandMuhasebeyeHazirla.ParentForm = this;
            this.zCommandMuhasebeyeHazirla.Tag = null;
            this.zCommandMuhasebeyeHazirla.Text = "Muhasebeleştirmeye Hazırla";
            // 
            // zCommandMuhasebelestir
            // 
            this.zCommandMuhasebelestir.Name = "zCommandMuhasebelestir";
            this.zCommandMuhasebelestir.ParentForm = this;
            this.zCommandMuhasebelestir.Tag = null;
            this.zCommandMuhasebelestir.Text = "Muhasebeleştir";
            // 
            // zCommandMuhasebeIptal
            // 
            this.zCommandMuhasebeIptal.Name = "zCommandMuhasebeIptal";
            this.zCommandMuhasebeIptal.ParentForm = this;
            this.zCommandMuhasebeIptal.Tag = null;
            this.zCommandMuhasebeIptal.Text = "Muhasebeleştirme İptal";
            // 
            // zListGridMuhasebelestirmeBilgisi
            // 
            this.zListGridMuhasebelestirmeBilgisi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridMuhasebelestirmeBilgisi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HesapPlaniClm,
            this.TipiClm,
            this.TutarClm});
            this.zListGridMuhasebelestirmeBilgisi.Location = new System.Drawing.Point(15, 457);
            this.zListGridMuhasebelestirmeBilgisi.Name = "zListGridMuhasebelestirmeBilgisi";
            this.zListGridMuhasebelestirmeBilgisi.ReadOnly = true;
            this.zListGridMuhasebelestirmeBilgisi.Size = new System.Drawing.Size(336, 148);
            this.zListGridMuhasebelestirmeBilgisi.TabIndex = 13;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(12, 441);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(137, 13);
            this.zLabel7.TabIndex = 14;
            this.zLabel7.Text = "Muhasebeleştirme Bilgisi.";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandMuhasebeyeHazirla;
            this.zButton1.Location = new System.Drawing.Point(357, 457);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(174, 22);
            this.zButton1.TabIndex = 15;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandMuhasebelestir;
            this.zButton2.Location = new System.Drawing.Point(357, 485);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(174, 22);
            this.zButton2.TabIndex = 16;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandMuhasebeIptal;
            this.zButton3.Location = new System.Drawing.Point(357, 513);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(174, 22);
            this.zButton3.TabIndex = 17;
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = true;
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "MuhasebeToplam";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(436, 581);
            this.zCurrencyTextBox4.Name = "zCurrencyTextBox4";
            this.zCurrencyTextBox4.NumericPrecision = 20;
            this.zCurrencyTextBox4.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox4.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox4.ReadOnly = true;
            this.zCurrencyTextBox4.Size = new System.Drawing.Size(95, 19);
            this.zCurrencyTextBox4.TabIndex = 36;
            this.zCurrencyTextBox4.ZeroIsValid = false;
            // 
            // zCurrencyTextBox5
            // 
            this.zCurrencyTextBox5.AllowNegative = true;
            this.zCurrencyTextBox5.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox5.FieldName = "MuhasebeToplamAlacak";
            this.zCurrencyTextBox5.Location = new System.Drawing.Point(436, 561);
            this.zCurrencyTextBox5.Name = "zCurrencyTextBox5";
            this.zCurrencyTextBox5.NumericPrecision = 20;
            this.zCurrencyTextBox5.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox5.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox5.ReadOnly = true;
            this.zCurrencyTextBox5.Size = new System.Drawing.Size(95, 19);
            this.zCurrencyTextBox5.TabIndex = 35;
            this.zCurrencyTextBox5.ZeroIsValid = false;
            // 
            // zCurrencyTextBox6
            // 
            this.zCurrencyTextBox6.AllowNegative = true;
            this.zCurrencyTextBox6.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox6.FieldName = "MuhasebeToplamBorc";
            this.zCurrencyTextBox6.Location = new System.Drawing.Point(436, 541);
            this.zCurrencyTextBox6.Name = "zCurrencyTextBox6";
            this.zCurrencyTextBox6.NumericPrecision = 20;
            this.zCurrencyTextBox6.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox6.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox6.ReadOnly = true;
            this.zCurrencyTextBox6.Size = new System.Drawing.Size(95, 19);
            this.zCurrencyTextBox6.TabIndex = 34;
            this.zCurrencyTextBox6.ZeroIsValid = false;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(357, 586);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(78, 13);
            this.zLabel11.TabIndex = 33;
            this.zLabel11.Text = "Genel Toplam";
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(357, 565);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(78, 13);
            this.zLabel12.TabIndex = 32;
            this.zLabel12.Text = "Toplam Alacak";
            // 
            // zLabel13
            // 
            this.zLabel13.AutoSize = false;
            this.zLabel13.Location = new System.Drawing.Point(357, 545);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(78, 13);
            this.zLabel13.TabIndex = 31;
            this.zLabel13.Text = "Toplam Borç";
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(731, 67);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(56, 13);
            this.zLabel8.TabIndex = 37;
            this.zLabel8.Text = "Vade Gün";
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = false;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "VadeGun";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(786, 65);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 10;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(33, 19);
            this.zCurrencyTextBox2.TabIndex = 38;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(825, 69);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(61, 13);
            this.zLabel9.TabIndex = 39;
            this.zLabel9.Text = "Vade Tarihi";
            // 
            // zTextBox6
            // 
            this.zTextBox6.DataSource = this.zEntitySourceGenel;
            this.zTextBox6.FieldName = "VadeTarihi";
            this.zTextBox6.Location = new System.Drawing.Point(889, 65);
            this.zTextBox6.Name = "zTextBox6";
            this.zTextBox6.ReadOnly = true;
            this.zTextBox6.Size = new System.Drawing.Size(105, 19);
            this.zTextBox6.TabIndex = 40;
            // 
            // zTextBox7
            // 
            this.zTextBox7.DataSource = this.zEntitySourceGenel;
            this.zTextBox7.FieldName = "Depo.Adi";
            this.zTextBox7.Location = new System.Drawing.Point(450, 40);
            this.zTextBox7.Name = "zTextBox7";
            this.zTextBox7.ReadOnly = true;
            this.zTextBox7.Size = new System.Drawing.Size(275, 19);
            this.zTextBox7.TabIndex = 42;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(393, 44);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(42, 13);
            this.zLabel10.TabIndex = 41;
            this.zLabel10.Text = "Deposu";
            // 
            // AlisFaturaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTextBox7);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zTextBox6);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zCurrencyTextBox5);
            this.Controls.Add(this.zCurrencyTextBox6);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zListGridMuhasebelestirmeBilgisi);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zListGrid1);
            this.Name = "AlisFaturaEditForm";
            this.Text = "Alış Faturası";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CoreControls.Controls.Grid.ZListGrid zListGrid1;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebeyeHazirla;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebelestir;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebeIptal;
        private CoreControls.Controls.Grid.ZTextBoxColumn IslemTuruClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn HizmetClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn MiktarClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn IskontoClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BirimFiyatiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KdvOraniClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn GenelToplamClm;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.Grid.ZListGrid zListGridMuhasebelestirmeBilgisi;
        private CoreControls.Controls.Grid.ZTextBoxColumn HesapPlaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TipiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TutarClm;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox5;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox6;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZTextBox zTextBox6;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZTextBox zTextBox7;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamTutarKdvDahilClm;
    }
}
