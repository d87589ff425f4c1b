namespace ZaltaRio.Forms.Muhasebe
{
    partial class VezneKasaKapamaEditForm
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
            this.MVHesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MVTutarTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MVTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TMTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TMHesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.THTutarTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VSeriClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VSiraClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VAciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VHesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VPosCihaziClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VNakitClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.VVisaClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.THesapPlani = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TIDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TSeriNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TSiraClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TAciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TNakitTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TVisaClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zListGridTediyeFisleri = new CoreControls.Controls.Grid.ZListGrid();
            this.zListGridVezneAlindilari = new CoreControls.Controls.Grid.ZListGrid();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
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
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zCommandMuhasebeyeHazirla = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandMuhasebelestir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandMuhasebeIptalEt = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zListGridMuhasebeTediyeFisleri = new CoreControls.Controls.Grid.ZListGrid();
            this.zListGridMuhasebeVezneAlindi = new CoreControls.Controls.Grid.ZListGrid();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox5 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox6 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebeyeHazirla);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebelestir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebeIptalEt);
            // 
            // MVHesapPlaniClm
            // 
            this.MVHesapPlaniClm.DataPropertyName = "HesapPlani.KisaAciklama";
            this.MVHesapPlaniClm.Editable = false;
            this.MVHesapPlaniClm.HeaderText = "Hesap Planı";
            this.MVHesapPlaniClm.Name = "MVHesapPlaniClm";
            this.MVHesapPlaniClm.Width = 140;
            // 
            // MVTutarTipiClm
            // 
            this.MVTutarTipiClm.DataPropertyName = "TutarTipi";
            this.MVTutarTipiClm.Editable = false;
            this.MVTutarTipiClm.HeaderText = "Tip";
            this.MVTutarTipiClm.Name = "MVTutarTipiClm";
            this.MVTutarTipiClm.Width = 30;
            // 
            // MVTutarClm
            // 
            this.MVTutarClm.DataPropertyName = "Tutar";
            this.MVTutarClm.Editable = false;
            this.MVTutarClm.HeaderText = "Tutar";
            this.MVTutarClm.Name = "MVTutarClm";
            this.MVTutarClm.Scale = 2;
            // 
            // TMTutarClm
            // 
            this.TMTutarClm.DataPropertyName = "Tutar";
            this.TMTutarClm.Editable = false;
            this.TMTutarClm.HeaderText = "Tutar";
            this.TMTutarClm.Name = "TMTutarClm";
            this.TMTutarClm.Scale = 2;
            // 
            // TMHesapPlaniClm
            // 
            this.TMHesapPlaniClm.DataPropertyName = "HesapPlani.KisaAciklama";
            this.TMHesapPlaniClm.Editable = false;
            this.TMHesapPlaniClm.HeaderText = "Hesap Planı";
            this.TMHesapPlaniClm.Name = "TMHesapPlaniClm";
            this.TMHesapPlaniClm.Width = 140;
            // 
            // THTutarTipiClm
            // 
            this.THTutarTipiClm.DataPropertyName = "TutarTipi";
            this.THTutarTipiClm.Editable = false;
            this.THTutarTipiClm.HeaderText = "Tipi";
            this.THTutarTipiClm.Name = "THTutarTipiClm";
            this.THTutarTipiClm.Width = 30;
            // 
            // VNoClm
            // 
            this.VNoClm.DataPropertyName = "ID";
            this.VNoClm.Editable = false;
            this.VNoClm.HeaderText = "No";
            this.VNoClm.Name = "VNoClm";
            this.VNoClm.Width = 50;
            // 
            // VSeriClm
            // 
            this.VSeriClm.DataPropertyName = "SeriNo";
            this.VSeriClm.Editable = false;
            this.VSeriClm.HeaderText = "Seri";
            this.VSeriClm.Name = "VSeriClm";
            this.VSeriClm.Width = 30;
            // 
            // VSiraClm
            // 
            this.VSiraClm.DataPropertyName = "SiraNo";
            this.VSiraClm.Editable = false;
            this.VSiraClm.HeaderText = "Sıra";
            this.VSiraClm.Name = "VSiraClm";
            this.VSiraClm.Width = 50;
            // 
            // VAciklamaClm
            // 
            this.VAciklamaClm.DataPropertyName = "Aciklama";
            this.VAciklamaClm.Editable = false;
            this.VAciklamaClm.HeaderText = "Açıklama";
            this.VAciklamaClm.Name = "VAciklamaClm";
            // 
            // VHesapPlaniClm
            // 
            this.VHesapPlaniClm.DataPropertyName = "HesapPlani.KisaAciklama";
            this.VHesapPlaniClm.Editable = false;
            this.VHesapPlaniClm.HeaderText = "Hesap Planı";
            this.VHesapPlaniClm.Name = "VHesapPlaniClm";
            // 
            // VPosCihaziClm
            // 
            this.VPosCihaziClm.DataPropertyName = "PosCihazi.Adi";
            this.VPosCihaziClm.Editable = false;
            this.VPosCihaziClm.HeaderText = "Pos Cihazı";
            this.VPosCihaziClm.Name = "VPosCihaziClm";
            // 
            // VNakitClm
            // 
            this.VNakitClm.DataPropertyName = "NakitTutar";
            this.VNakitClm.Editable = false;
            this.VNakitClm.HeaderText = "Nakit";
            this.VNakitClm.Name = "VNakitClm";
            this.VNakitClm.Scale = 2;
            this.VNakitClm.Width = 75;
            // 
            // VVisaClm
            // 
            this.VVisaClm.DataPropertyName = "VisaTutar";
            this.VVisaClm.Editable = false;
            this.VVisaClm.HeaderText = "Visa";
            this.VVisaClm.Name = "VVisaClm";
            this.VVisaClm.Scale = 2;
            this.VVisaClm.Width = 75;
            // 
            // THesapPlani
            // 
            this.THesapPlani.DataPropertyName = "HesapPlani.KisaAciklama";
            this.THesapPlani.Editable = false;
            this.THesapPlani.HeaderText = "Hesap Planı";
            this.THesapPlani.Name = "THesapPlani";
            // 
            // TIDClm
            // 
            this.TIDClm.DataPropertyName = "ID";
            this.TIDClm.Editable = false;
            this.TIDClm.HeaderText = "No";
            this.TIDClm.Name = "TIDClm";
            this.TIDClm.Width = 50;
            // 
            // TSeriNoClm
            // 
            this.TSeriNoClm.DataPropertyName = "SeriNo";
            this.TSeriNoClm.Editable = false;
            this.TSeriNoClm.HeaderText = "Seri";
            this.TSeriNoClm.Name = "TSeriNoClm";
            this.TSeriNoClm.Width = 30;
            // 
            // TSiraClm
            // 
            this.TSiraClm.DataPropertyName = "SiraNo";
            this.TSiraClm.Editable = false;
            this.TSiraClm.HeaderText = "Sira";
            this.TSiraClm.Name = "TSiraClm";
            this.TSiraClm.Width = 60;
            // 
            // TAciklamaClm
            // 
            this.TAciklamaClm.DataPropertyName = "Aciklama";
            this.TAciklamaClm.Editable = false;
            this.TAciklamaClm.HeaderText = "Açıklama";
            this.TAciklamaClm.Name = "TAciklamaClm";
            // 
            // TNakitTutarClm
            // 
            this.TNakitTutarClm.DataPropertyName = "NakitTutar";
            this.TNakitTutarClm.Editable = false;
            this.TNakitTutarClm.HeaderText = "Nakit";
            this.TNakitTutarClm.Name = "TNakitTutarClm";
            this.TNakitTutarClm.Scale = 2;
            this.TNakitTutarClm.Width = 80;
            // 
            // TVisaClm
            // 
            this.TVisaClm.DataPropertyName = "VisaTutar";
            this.TVisaClm.Editable = false;
            this.TVisaClm.HeaderText = "Visa";
            this.TVisaClm.Name = "TVisaClm";
            this.TVisaClm.Scale = 2;
            this.TVisaClm.Width = 80;
            // 
            // zListGridTediyeFisleri
            // 
            this.zListGridTediyeFisleri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridTediyeFisleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TIDClm,
            this.TSeriNoClm,
            this.TSiraClm,
            this.TAciklamaClm,
            this.THesapPlani,
            this.TNakitTutarClm,
            this.TVisaClm});
            this.zListGridTediyeFisleri.Location = new System.Drawing.Point(6, 111);
            this.zListGridTediyeFisleri.Name = "zListGridTediyeFisleri";
            this.zListGridTediyeFisleri.ReadOnly = true;
            this.zListGridTediyeFisleri.Size = new System.Drawing.Size(502, 336);
            this.zListGridTediyeFisleri.TabIndex = 0;
            // 
            // zListGridVezneAlindilari
            // 
            this.zListGridVezneAlindilari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridVezneAlindilari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VNoClm,
            this.VSeriClm,
            this.VSiraClm,
            this.VAciklamaClm,
            this.VHesapPlaniClm,
            this.VPosCihaziClm,
            this.VNakitClm,
            this.VVisaClm});
            this.zListGridVezneAlindilari.Location = new System.Drawing.Point(514, 111);
            this.zListGridVezneAlindilari.Name = "zListGridVezneAlindilari";
            this.zListGridVezneAlindilari.ReadOnly = true;
            this.zListGridVezneAlindilari.Size = new System.Drawing.Size(500, 336);
            this.zListGridVezneAlindilari.TabIndex = 1;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(326, 49);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(48, 13);
            this.zLabel1.TabIndex = 2;
            this.zLabel1.Text = "Kasa No";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "ID";
            this.zTextBox1.Location = new System.Drawing.Point(416, 48);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(117, 19);
            this.zTextBox1.TabIndex = 3;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "AcilisTarihi";
            this.zTextBox2.Location = new System.Drawing.Point(897, 48);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.ReadOnly = true;
            this.zTextBox2.Size = new System.Drawing.Size(117, 19);
            this.zTextBox2.TabIndex = 5;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(807, 50);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(60, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "Açılış Tarihi";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "KapanisTarihi";
            this.zTextBox3.Location = new System.Drawing.Point(897, 68);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(117, 19);
            this.zTextBox3.TabIndex = 7;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(807, 70);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(74, 13);
            this.zLabel3.TabIndex = 6;
            this.zLabel3.Text = "Kapanış Tarihi";
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "KapatanKullanici";
            this.zTextBox4.Location = new System.Drawing.Point(630, 48);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.ReadOnly = true;
            this.zTextBox4.Size = new System.Drawing.Size(171, 19);
            this.zTextBox4.TabIndex = 9;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(535, 49);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(89, 13);
            this.zLabel4.TabIndex = 8;
            this.zLabel4.Text = "Kapatan Kullanıcı";
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "VezneKasa.Adi";
            this.zTextBox5.Location = new System.Drawing.Point(630, 68);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.ReadOnly = true;
            this.zTextBox5.Size = new System.Drawing.Size(171, 19);
            this.zTextBox5.TabIndex = 11;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(535, 69);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(80, 13);
            this.zLabel5.TabIndex = 10;
            this.zLabel5.Text = "Kapatan Vezne";
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(3, 95);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(80, 13);
            this.zLabel6.TabIndex = 12;
            this.zLabel6.Text = "Tediye Fişleri";
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(514, 95);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(80, 13);
            this.zLabel7.TabIndex = 13;
            this.zLabel7.Text = "Vezne Alındıları";
            // 
            // zTextBox6
            // 
            this.zTextBox6.DataSource = this.zEntitySourceGenel;
            this.zTextBox6.FieldName = "MuhasebeFlg";
            this.zTextBox6.Location = new System.Drawing.Point(416, 68);
            this.zTextBox6.Name = "zTextBox6";
            this.zTextBox6.ReadOnly = true;
            this.zTextBox6.Size = new System.Drawing.Size(40, 19);
            this.zTextBox6.TabIndex = 15;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(326, 69);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(84, 13);
            this.zLabel8.TabIndex = 14;
            this.zLabel8.Text = "Muhasebeleşti";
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
            // zCommandMuhasebeIptalEt
            // 
            this.zCommandMuhasebeIptalEt.Name = "zCommandMuhasebeIptalEt";
            this.zCommandMuhasebeIptalEt.ParentForm = this;
            this.zCommandMuhasebeIptalEt.Tag = null;
            this.zCommandMuhasebeIptalEt.Text = "Muhasebeleştirme İptal";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandMuhasebeyeHazirla;
            this.zButton1.Location = new System.Drawing.Point(6, 45);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(185, 22);
            this.zButton1.TabIndex = 16;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandMuhasebelestir;
            this.zButton2.Location = new System.Drawing.Point(6, 69);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(185, 22);
            this.zButton2.TabIndex = 17;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandMuhasebeIptalEt;
            this.zButton3.Location = new System.Drawing.Point(197, 45);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(104, 46);
            this.zButton3.TabIndex = 18;
            // 
            // zListGridMuhasebeTediyeFisleri
            // 
            this.zListGridMuhasebeTediyeFisleri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridMuhasebeTediyeFisleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TMHesapPlaniClm,
            this.THTutarTipiClm,
            this.TMTutarClm});
            this.zListGridMuhasebeTediyeFisleri.Location = new System.Drawing.Point(6, 466);
            this.zListGridMuhasebeTediyeFisleri.Name = "zListGridMuhasebeTediyeFisleri";
            this.zListGridMuhasebeTediyeFisleri.ReadOnly = true;
            this.zListGridMuhasebeTediyeFisleri.Size = new System.Drawing.Size(295, 148);
            this.zListGridMuhasebeTediyeFisleri.TabIndex = 19;
            // 
            // zListGridMuhasebeVezneAlindi
            // 
            this.zListGridMuhasebeVezneAlindi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridMuhasebeVezneAlindi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MVHesapPlaniClm,
            this.MVTutarClm,
            this.MVTutarTipiClm});
            this.zListGridMuhasebeVezneAlindi.Location = new System.Drawing.Point(517, 466);
            this.zListGridMuhasebeVezneAlindi.Name = "zListGridMuhasebeVezneAlindi";
            this.zListGridMuhasebeVezneAlindi.ReadOnly = true;
            this.zListGridMuhasebeVezneAlindi.Size = new System.Drawing.Size(295, 148);
            this.zListGridMuhasebeVezneAlindi.TabIndex = 20;
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = true;
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "MuhasebeTediyeToplam";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(383, 590);
            this.zCurrencyTextBox4.Name = "zCurrencyTextBox4";
            this.zCurrencyTextBox4.NumericPrecision = 20;
            this.zCurrencyTextBox4.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox4.ReadOnly = true;
            this.zCurrencyTextBox4.Size = new System.Drawing.Size(95, 20);
            this.zCurrencyTextBox4.TabIndex = 42;
            this.zCurrencyTextBox4.ZeroIsValid = false;
            // 
            // zCurrencyTextBox5
            // 
            this.zCurrencyTextBox5.AllowNegative = true;
            this.zCurrencyTextBox5.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox5.FieldName = "MuhasebeTediyeToplamAlacak";
            this.zCurrencyTextBox5.Location = new System.Drawing.Point(383, 570);
            this.zCurrencyTextBox5.Name = "zCurrencyTextBox5";
            this.zCurrencyTextBox5.NumericPrecision = 20;
            this.zCurrencyTextBox5.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox5.ReadOnly = true;
            this.zCurrencyTextBox5.Size = new System.Drawing.Size(95, 20);
            this.zCurrencyTextBox5.TabIndex = 41;
            this.zCurrencyTextBox5.ZeroIsValid = false;
            // 
            // zCurrencyTextBox6
            // 
            this.zCurrencyTextBox6.AllowNegative = true;
            this.zCurrencyTextBox6.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox6.FieldName = "MuhasebeTediyeToplamBorc";
            this.zCurrencyTextBox6.Location = new System.Drawing.Point(383, 550);
            this.zCurrencyTextBox6.Name = "zCurrencyTextBox6";
            this.zCurrencyTextBox6.NumericPrecision = 20;
            this.zCurrencyTextBox6.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox6.ReadOnly = true;
            this.zCurrencyTextBox6.Size = new System.Drawing.Size(95, 20);
            this.zCurrencyTextBox6.TabIndex = 40;
            this.zCurrencyTextBox6.ZeroIsValid = false;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(304, 595);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(78, 13);
            this.zLabel11.TabIndex = 39;
            this.zLabel11.Text = "Genel Toplam";
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(304, 574);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(78, 13);
            this.zLabel12.TabIndex = 38;
            this.zLabel12.Text = "Toplam Alacak";
            // 
            // zLabel13
            // 
            this.zLabel13.AutoSize = false;
            this.zLabel13.Location = new System.Drawing.Point(304, 554);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(78, 13);
            this.zLabel13.TabIndex = 37;
            this.zLabel13.Text = "Toplam Borç";
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "MuhasebeToplam";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(897, 594);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.ReadOnly = true;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(95, 20);
            this.zCurrencyTextBox1.TabIndex = 48;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = true;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "MuhasebeToplamAlacak";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(897, 574);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox2.ReadOnly = true;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(95, 20);
            this.zCurrencyTextBox2.TabIndex = 47;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = true;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "MuhasebeToplamBorc";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(897, 554);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.ReadOnly = true;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(95, 20);
            this.zCurrencyTextBox3.TabIndex = 46;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(818, 599);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(78, 13);
            this.zLabel9.TabIndex = 45;
            this.zLabel9.Text = "Genel Toplam";
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(818, 578);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(78, 13);
            this.zLabel10.TabIndex = 44;
            this.zLabel10.Text = "Toplam Alacak";
            // 
            // zLabel14
            // 
            this.zLabel14.AutoSize = false;
            this.zLabel14.Location = new System.Drawing.Point(818, 558);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(78, 13);
            this.zLabel14.TabIndex = 43;
            this.zLabel14.Text = "Toplam Borç";
            // 
            // VezneKasaKapamaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel14);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zCurrencyTextBox5);
            this.Controls.Add(this.zCurrencyTextBox6);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zListGridMuhasebeVezneAlindi);
            this.Controls.Add(this.zListGridMuhasebeTediyeFisleri);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zTextBox6);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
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
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zListGridVezneAlindilari);
            this.Controls.Add(this.zListGridTediyeFisleri);
            this.Name = "VezneKasaKapamaEditForm";
            this.Text = "Vezne Kasa Kapama Muhasebeleştirme";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.Grid.ZListGrid zListGridTediyeFisleri;
        private CoreControls.Controls.Grid.ZListGrid zListGridVezneAlindilari;
        private CoreControls.Controls.ZLabel zLabel1;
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
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZTextBox zTextBox6;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.Grid.ZTextBoxColumn TIDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TSeriNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TSiraClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TAciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TNakitTutarClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TVisaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn THesapPlani;
        private CoreControls.Controls.Grid.ZTextBoxColumn VNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VSeriClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VSiraClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VAciklamaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VHesapPlaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VPosCihaziClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn VNakitClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn VVisaClm;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebeyeHazirla;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebelestir;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebeIptalEt;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.Grid.ZListGrid zListGridMuhasebeTediyeFisleri;
        private CoreControls.Controls.Grid.ZTextBoxColumn TMHesapPlaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn THTutarTipiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TMTutarClm;
        private CoreControls.Controls.Grid.ZListGrid zListGridMuhasebeVezneAlindi;
        private CoreControls.Controls.Grid.ZTextBoxColumn MVHesapPlaniClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn MVTutarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn MVTutarTipiClm;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox5;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox6;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZLabel zLabel13;
    }
}
