namespace ZaltaRio.Forms.Muhasebe.Finans
{
    partial class FaturaTeslimTakipEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CoreControls.Controls.Grid.ZEditGrid zListGridFaturaTeslimTakip;
        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SeriNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SiraNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CariHesapClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IptalClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn FaturaTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KdvClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn GenelToplamClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn YazdirildiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn MuhasebeFlgClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FormNoClm;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxCariHesap;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox2;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox3;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.Comm.ZCommand zCommandKilitDurumu;
        private CoreControls.Controls.Comm.ZCommand zCommandKilitle;
        private CoreControls.Controls.Comm.ZCommand zCommandKilidiKaldir;
        private CoreControls.Controls.Comm.ZKomutlar zKomutlarGrid;
        private CoreControls.Controls.Comm.ZCommand zCommandEkle;
        private CoreControls.Controls.Comm.ZCommand zCommandCikart;
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zListGridFaturaTeslimTakip = new CoreControls.Controls.Grid.ZEditGrid();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SeriNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SiraNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FormNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KdvClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.GenelToplamClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.IptalClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.YazdirildiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MuhasebeFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxCariHesap = new CoreControls.Controls.ZSelectedTextBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zDateTimeBox3 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zCommandKilitDurumu = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKilitle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKilidiKaldir = new CoreControls.Controls.Comm.ZCommand();
            this.zKomutlarGrid = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.zCommandEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandCikart = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKilitDurumu);
            // 
            // zListGridFaturaTeslimTakip
            // 
            this.zListGridFaturaTeslimTakip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zListGridFaturaTeslimTakip.AramaYapilsin = true;
            this.zListGridFaturaTeslimTakip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridFaturaTeslimTakip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.SeriNoClm,
            this.SiraNoClm,
            this.FormNoClm,
            this.TarihClm,
            this.CariHesapClm,
            this.FaturaTutariClm,
            this.KdvClm,
            this.GenelToplamClm,
            this.IptalClm,
            this.YazdirildiClm,
            this.MuhasebeFlgClm});
            this.zListGridFaturaTeslimTakip.DegistirInceleVisible = false;
            this.zListGridFaturaTeslimTakip.EkleVisible = false;
            this.zListGridFaturaTeslimTakip.Location = new System.Drawing.Point(0, 132);
            this.zListGridFaturaTeslimTakip.ManuelEdit = false;
            this.zListGridFaturaTeslimTakip.Name = "zListGridFaturaTeslimTakip";
            this.zListGridFaturaTeslimTakip.OzelKomutlar = this.zKomutlarGrid;
            this.zListGridFaturaTeslimTakip.ReadOnly = true;
            this.zListGridFaturaTeslimTakip.ShowSubTotals = true;
            this.zListGridFaturaTeslimTakip.ShowToolBar = true;
            this.zListGridFaturaTeslimTakip.SilVisible = false;
            this.zListGridFaturaTeslimTakip.Size = new System.Drawing.Size(1016, 485);
            this.zListGridFaturaTeslimTakip.TabIndex = 0;
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "Fatura.ID";
            this.IDClm.Editable = false;
            this.IDClm.HeaderText = "Fatura No";
            this.IDClm.Name = "IDClm";
            this.IDClm.Width = 70;
            // 
            // SeriNoClm
            // 
            this.SeriNoClm.DataPropertyName = "Fatura.SeriNo";
            this.SeriNoClm.Editable = false;
            this.SeriNoClm.HeaderText = "Seri";
            this.SeriNoClm.Name = "SeriNoClm";
            this.SeriNoClm.Width = 30;
            // 
            // SiraNoClm
            // 
            this.SiraNoClm.DataPropertyName = "Fatura.SiraNo";
            this.SiraNoClm.Editable = false;
            this.SiraNoClm.HeaderText = "Sıra No";
            this.SiraNoClm.Name = "SiraNoClm";
            this.SiraNoClm.Width = 70;
            // 
            // FormNoClm
            // 
            this.FormNoClm.DataPropertyName = "Fatura.FormNo";
            this.FormNoClm.Editable = false;
            this.FormNoClm.HeaderText = "FormNo";
            this.FormNoClm.Name = "FormNoClm";
            this.FormNoClm.Width = 50;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Fatura.Tarih";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.TarihClm.DefaultCellStyle = dataGridViewCellStyle3;
            this.TarihClm.Editable = false;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.Width = 90;
            // 
            // CariHesapClm
            // 
            this.CariHesapClm.DataPropertyName = "Fatura.CariHesap.Adi";
            this.CariHesapClm.Editable = false;
            this.CariHesapClm.HeaderText = "Cari Hesap";
            this.CariHesapClm.Name = "CariHesapClm";
            this.CariHesapClm.Width = 250;
            // 
            // FaturaTutariClm
            // 
            this.FaturaTutariClm.DataPropertyName = "Fatura.FaturaTutari";
            this.FaturaTutariClm.Editable = false;
            this.FaturaTutariClm.HeaderText = "Fatura Tutarı";
            this.FaturaTutariClm.Name = "FaturaTutariClm";
            this.FaturaTutariClm.Scale = 2;
            // 
            // KdvClm
            // 
            this.KdvClm.DataPropertyName = "Fatura.KdvTutari";
            this.KdvClm.Editable = false;
            this.KdvClm.HeaderText = "Kdv Tutarı";
            this.KdvClm.Name = "KdvClm";
            this.KdvClm.Scale = 2;
            // 
            // GenelToplamClm
            // 
            this.GenelToplamClm.DataPropertyName = "Fatura.FaturaGenelToplam";
            this.GenelToplamClm.Editable = false;
            this.GenelToplamClm.HeaderText = "Genel Toplam";
            this.GenelToplamClm.Name = "GenelToplamClm";
            this.GenelToplamClm.Scale = 2;
            // 
            // IptalClm
            // 
            this.IptalClm.DataPropertyName = "Fatura.Iptal";
            this.IptalClm.Editable = false;
            this.IptalClm.HeaderText = "İptal";
            this.IptalClm.Name = "IptalClm";
            this.IptalClm.Width = 30;
            // 
            // YazdirildiClm
            // 
            this.YazdirildiClm.DataPropertyName = "Fatura.Yazdirildi";
            this.YazdirildiClm.Editable = false;
            this.YazdirildiClm.HeaderText = "Yazdırıldı";
            this.YazdirildiClm.Name = "YazdirildiClm";
            this.YazdirildiClm.Width = 50;
            // 
            // MuhasebeFlgClm
            // 
            this.MuhasebeFlgClm.DataPropertyName = "Fatura.MuhasebeFlg";
            this.MuhasebeFlgClm.Editable = false;
            this.MuhasebeFlgClm.HeaderText = "MuhFlg";
            this.MuhasebeFlgClm.Name = "MuhasebeFlgClm";
            this.MuhasebeFlgClm.Width = 50;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(9, 61);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(124, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Kuruma Gönderme Tarihi";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(9, 81);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(112, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Kuruma Gönderen Kişi";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(295, 81);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(128, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Müdür\'lüğe Gönderen Kişi";
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(295, 61);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(140, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "Müdür\'lüğe Gönderme Tarihi";
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(9, 35);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(145, 13);
            this.zLabel5.TabIndex = 5;
            this.zLabel5.Text = "Cari Hesap (Anlaşmalı Kurum)";
            // 
            // zSelectedTextBoxCariHesap
            // 
            this.zSelectedTextBoxCariHesap.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxCariHesap.DisplayField = "Adi";
            this.zSelectedTextBoxCariHesap.FieldName = "CariHesap";
            this.zSelectedTextBoxCariHesap.Location = new System.Drawing.Point(160, 27);
            this.zSelectedTextBoxCariHesap.Name = "zSelectedTextBoxCariHesap";
            this.zSelectedTextBoxCariHesap.NullText = "<Boş>";
            this.zSelectedTextBoxCariHesap.SearchProperty = "Adi";
            this.zSelectedTextBoxCariHesap.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
            this.zSelectedTextBoxCariHesap.Size = new System.Drawing.Size(397, 20);
            this.zSelectedTextBoxCariHesap.TabIndex = 8;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "GonderenKullanici";
            this.zTextBox1.Location = new System.Drawing.Point(161, 74);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(116, 19);
            this.zTextBox1.TabIndex = 9;
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "GondermeTarihi";
            this.zDateTimeBox1.Location = new System.Drawing.Point(161, 54);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 10;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.kisa_tarih;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zDateTimeBox2
            // 
            this.zDateTimeBox2.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox2.FieldName = "MudurlugeTeslimTarihi";
            this.zDateTimeBox2.Location = new System.Drawing.Point(441, 54);
            this.zDateTimeBox2.Name = "zDateTimeBox2";
            this.zDateTimeBox2.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox2.TabIndex = 12;
            this.zDateTimeBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.kisa_tarih;
            this.zDateTimeBox2.Value = new System.DateTime(((long)(0)));
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "MudurlugeTeslimEden";
            this.zTextBox2.Location = new System.Drawing.Point(441, 74);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(116, 19);
            this.zTextBox2.TabIndex = 11;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(809, 35);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(105, 13);
            this.zLabel6.TabIndex = 13;
            this.zLabel6.Text = "Toplam Fatura Sayısı";
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(809, 55);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(70, 13);
            this.zLabel7.TabIndex = 14;
            this.zLabel7.Text = "Toplam Tutar";
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(809, 76);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(71, 13);
            this.zLabel8.TabIndex = 15;
            this.zLabel8.Text = "Ödeme Tutarı";
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(809, 97);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(69, 13);
            this.zLabel9.TabIndex = 16;
            this.zLabel9.Text = "Bakiye Tutarı";
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "FaturaSayisi";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(916, 28);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBox1.ReadOnly = true;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(96, 19);
            this.zCurrencyTextBox1.TabIndex = 17;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = false;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "Tutar";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(916, 49);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox2.ReadOnly = true;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(96, 19);
            this.zCurrencyTextBox2.TabIndex = 18;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = false;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "OdemeTutari";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(916, 70);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(96, 19);
            this.zCurrencyTextBox3.TabIndex = 19;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = false;
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "KalanTutar";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(916, 91);
            this.zCurrencyTextBox4.Name = "zCurrencyTextBox4";
            this.zCurrencyTextBox4.NumericPrecision = 20;
            this.zCurrencyTextBox4.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox4.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox4.ReadOnly = true;
            this.zCurrencyTextBox4.Size = new System.Drawing.Size(96, 19);
            this.zCurrencyTextBox4.TabIndex = 20;
            this.zCurrencyTextBox4.ZeroIsValid = false;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(587, 56);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(48, 13);
            this.zLabel10.TabIndex = 22;
            this.zLabel10.Text = "Kilitleyen";
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(587, 35);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(27, 13);
            this.zLabel11.TabIndex = 21;
            this.zLabel11.Text = "Kilitli";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Kilitli";
            this.zTextBox3.Location = new System.Drawing.Point(646, 29);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(35, 19);
            this.zTextBox3.TabIndex = 23;
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "KilitleyenKullanici";
            this.zTextBox4.Location = new System.Drawing.Point(646, 49);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.ReadOnly = true;
            this.zTextBox4.Size = new System.Drawing.Size(116, 19);
            this.zTextBox4.TabIndex = 24;
            // 
            // zDateTimeBox3
            // 
            this.zDateTimeBox3.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox3.FieldName = "OdemeTarihi";
            this.zDateTimeBox3.Location = new System.Drawing.Point(646, 75);
            this.zDateTimeBox3.Name = "zDateTimeBox3";
            this.zDateTimeBox3.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox3.TabIndex = 26;
            this.zDateTimeBox3.TarihFormati = CoreControls.Controls.DateTimeFormat.kisa_tarih;
            this.zDateTimeBox3.Value = new System.DateTime(((long)(0)));
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(573, 81);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(70, 13);
            this.zLabel12.TabIndex = 25;
            this.zLabel12.Text = "Ödeme Tarihi";
            // 
            // zCommandKilitDurumu
            // 
            this.zCommandKilitDurumu.IconImage = global::ZaltaRio.Properties.Resources.key;
            this.zCommandKilitDurumu.Komutlar.Add(this.zCommandKilitle);
            this.zCommandKilitDurumu.Komutlar.Add(this.zCommandKilidiKaldir);
            this.zCommandKilitDurumu.Name = "zCommandKilitDurumu";
            this.zCommandKilitDurumu.ParentForm = this;
            this.zCommandKilitDurumu.Tag = null;
            this.zCommandKilitDurumu.Text = "Kilit Durumu";
            // 
            // zCommandKilitle
            // 
            this.zCommandKilitle.IconImage = global::ZaltaRio.Properties.Resources._lock;
            this.zCommandKilitle.Name = "zCommandKilitle";
            this.zCommandKilitle.ParentForm = this;
            this.zCommandKilitle.Tag = null;
            this.zCommandKilitle.Text = "Kilitle";
            // 
            // zCommandKilidiKaldir
            // 
            this.zCommandKilidiKaldir.IconImage = global::ZaltaRio.Properties.Resources.unlocked;
            this.zCommandKilidiKaldir.Name = "zCommandKilidiKaldir";
            this.zCommandKilidiKaldir.ParentForm = this;
            this.zCommandKilidiKaldir.Tag = null;
            this.zCommandKilidiKaldir.Text = "Kilidi Kaldır";
            // 
            // zKomutlarGrid
            // 
            this.zKomutlarGrid.Komutlar.Add(this.zCommandEkle);
            this.zKomutlarGrid.Komutlar.Add(this.zCommandCikart);
            this.zKomutlarGrid.Name = "zKomutlarGrid";
            // 
            // zCommandEkle
            // 
            this.zCommandEkle.IconImage = global::ZaltaRio.Properties.Resources.ekle;
            this.zCommandEkle.Name = "zCommandEkle";
            this.zCommandEkle.ParentForm = this;
            this.zCommandEkle.Tag = null;
            this.zCommandEkle.Text = "Ekle";
            // 
            // zCommandCikart
            // 
            this.zCommandCikart.IconImage = global::ZaltaRio.Properties.Resources.cikar;
            this.zCommandCikart.Name = "zCommandCikart";
            this.zCommandCikart.ParentForm = this;
            this.zCommandCikart.Tag = null;
            this.zCommandCikart.Text = "Çıkart";
            // 
            // FaturaTeslimTakipEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zDateTimeBox3);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zDateTimeBox2);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zSelectedTextBoxCariHesap);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zListGridFaturaTeslimTakip);
            this.Name = "FaturaTeslimTakipEditForm";
            this.Text = "Fatura Teslim";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
