namespace ZaltaRio.Forms
{
    partial class ParametreEditForm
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
            this.KdvSabiti = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.CtrlClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.ShiftClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.AltClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.AnahtarClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.FisTipiClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.BorcClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.AlacakClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.MKoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MOtoKdvSabitiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxHastaCariHesap = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zEditGridHesapPlanlari = new CoreControls.Controls.Grid.ZEditGrid();
            this.zEditGridFisTipiIliskisi = new CoreControls.Controls.Grid.ZEditGrid();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zEditGridKisaYollar = new CoreControls.Controls.Grid.ZEditGrid();
            this.zSelectedTextBox4 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox5 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox6 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox7 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.column2 = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.column1 = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.column3 = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // KdvSabiti
            // 
            this.KdvSabiti.DataPropertyName = "KdvSabiti";
            this.KdvSabiti.DisplayField = "Aciklama";
            this.KdvSabiti.HeaderText = "Kdv Sabiti";
            this.KdvSabiti.Name = "KdvSabiti";
            this.KdvSabiti.SearchProperty = "Aciklama";
            this.KdvSabiti.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Secim.KdvSabitiSelectForm";
            // 
            // CtrlClm
            // 
            this.CtrlClm.DataPropertyName = "IsCtrl";
            this.CtrlClm.HeaderText = "Control";
            this.CtrlClm.Name = "CtrlClm";
            this.CtrlClm.Width = 40;
            // 
            // ShiftClm
            // 
            this.ShiftClm.DataPropertyName = "IsShift";
            this.ShiftClm.HeaderText = "Shift";
            this.ShiftClm.Name = "ShiftClm";
            this.ShiftClm.Width = 40;
            // 
            // AltClm
            // 
            this.AltClm.DataPropertyName = "IsAlt";
            this.AltClm.HeaderText = "Alt";
            this.AltClm.Name = "AltClm";
            this.AltClm.Width = 40;
            // 
            // AnahtarClm
            // 
            this.AnahtarClm.DataPropertyName = "Anahtar";
            this.AnahtarClm.EnumName = "NordeZa.Anahtarlar";
            this.AnahtarClm.HeaderText = "Kısa Yolu";
            this.AnahtarClm.Name = "AnahtarClm";
            // 
            // FisTipiClm
            // 
            this.FisTipiClm.DataPropertyName = "FisTipi";
            this.FisTipiClm.EnumName = "NordeZa.MuhasebeFisTipi";
            this.FisTipiClm.HeaderText = "Fiş Tipi";
            this.FisTipiClm.Name = "FisTipiClm";
            // 
            // BorcClm
            // 
            this.BorcClm.DataPropertyName = "Borc";
            this.BorcClm.HeaderText = "Borç";
            this.BorcClm.Name = "BorcClm";
            this.BorcClm.Width = 50;
            // 
            // AlacakClm
            // 
            this.AlacakClm.DataPropertyName = "Alacak";
            this.AlacakClm.HeaderText = "Alacak";
            this.AlacakClm.Name = "AlacakClm";
            this.AlacakClm.Width = 50;
            // 
            // MKoduClm
            // 
            this.MKoduClm.DataPropertyName = "Kodu";
            this.MKoduClm.Editable = false;
            this.MKoduClm.HeaderText = "Kodu";
            this.MKoduClm.Name = "MKoduClm";
            this.MKoduClm.Width = 150;
            // 
            // MAdiClm
            // 
            this.MAdiClm.DataPropertyName = "Adi";
            this.MAdiClm.Editable = false;
            this.MAdiClm.HeaderText = "Adı";
            this.MAdiClm.Name = "MAdiClm";
            this.MAdiClm.Width = 200;
            // 
            // MOtoKdvSabitiClm
            // 
            this.MOtoKdvSabitiClm.DataPropertyName = "OtoKdvSabiti";
            this.MOtoKdvSabitiClm.DisplayField = "Aciklama";
            this.MOtoKdvSabitiClm.GetValuePropertyName = "";
            this.MOtoKdvSabitiClm.HeaderText = "Oto KDV Hesap Adı";
            this.MOtoKdvSabitiClm.Name = "MOtoKdvSabitiClm";
            this.MOtoKdvSabitiClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Secim.KdvSabitiSelectForm";
            this.MOtoKdvSabitiClm.Width = 200;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "KisaAciklama";
            this.zSelectedTextBox1.FieldName = "NakitKasaHesapPlani";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(210, 34);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox1.TabIndex = 7;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(20, 41);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(137, 13);
            this.zLabel3.TabIndex = 6;
            this.zLabel3.Text = "Nakit Kasa Hesap Planı";
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "KisaAciklama";
            this.zSelectedTextBox2.FieldName = "HizmetKdvHesapPlani";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(210, 97);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox2.TabIndex = 9;
            this.zSelectedTextBox2.Visible = false;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(20, 103);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(137, 13);
            this.zLabel1.TabIndex = 8;
            this.zLabel1.Text = "Hizmet Kdv Hesap Planı";
            // 
            // zSelectedTextBoxHastaCariHesap
            // 
            this.zSelectedTextBoxHastaCariHesap.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxHastaCariHesap.DisplayField = "Adi";
            this.zSelectedTextBoxHastaCariHesap.FieldName = "HastaCariHesap";
            this.zSelectedTextBoxHastaCariHesap.Location = new System.Drawing.Point(210, 76);
            this.zSelectedTextBoxHastaCariHesap.Name = "zSelectedTextBoxHastaCariHesap";
            this.zSelectedTextBoxHastaCariHesap.NullText = "<Boş>";
            this.zSelectedTextBoxHastaCariHesap.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxHastaCariHesap.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBoxHastaCariHesap.TabIndex = 11;
            this.zSelectedTextBoxHastaCariHesap.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxHastaCariHesap_SelectBefore);
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(20, 83);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(137, 13);
            this.zLabel2.TabIndex = 10;
            this.zLabel2.Text = "Hasta Cari Hesabı";
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox3.DisplayField = "KisaAciklama";
            this.zSelectedTextBox3.FieldName = "VisaKasaHesapPlani";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(210, 55);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox3.TabIndex = 13;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(20, 62);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(137, 13);
            this.zLabel4.TabIndex = 12;
            this.zLabel4.Text = "Visa Kasa Hesap Planı";
            // 
            // zEditGridHesapPlanlari
            // 
            this.zEditGridHesapPlanlari.AramaYapilsin = true;
            this.zEditGridHesapPlanlari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridHesapPlanlari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MKoduClm,
            this.MAdiClm,
            this.MOtoKdvSabitiClm});
            this.zEditGridHesapPlanlari.Location = new System.Drawing.Point(12, 303);
            this.zEditGridHesapPlanlari.ManuelEdit = false;
            this.zEditGridHesapPlanlari.Name = "zEditGridHesapPlanlari";
            this.zEditGridHesapPlanlari.Size = new System.Drawing.Size(587, 302);
            this.zEditGridHesapPlanlari.TabIndex = 14;
            // 
            // zEditGridFisTipiIliskisi
            // 
            this.zEditGridFisTipiIliskisi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridFisTipiIliskisi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FisTipiClm,
            this.BorcClm,
            this.AlacakClm});
            this.zEditGridFisTipiIliskisi.Location = new System.Drawing.Point(651, 303);
            this.zEditGridFisTipiIliskisi.Name = "zEditGridFisTipiIliskisi";
            this.zEditGridFisTipiIliskisi.Size = new System.Drawing.Size(231, 148);
            this.zEditGridFisTipiIliskisi.TabIndex = 15;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(9, 287);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(137, 13);
            this.zLabel5.TabIndex = 16;
            this.zLabel5.Text = "Hesap Planları";
            this.zLabel5.Visible = false;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(648, 287);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(137, 13);
            this.zLabel6.TabIndex = 17;
            this.zLabel6.Text = "Fiş Tipi Parametreleri";
            this.zLabel6.Visible = false;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(20, 214);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(169, 13);
            this.zLabel7.TabIndex = 18;
            this.zLabel7.Text = "Muhasebe Fişi Logo Aktarım Yolu";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "MuhasebeFisiLogoAktarimYolu";
            this.zTextBox1.Location = new System.Drawing.Point(210, 209);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(672, 19);
            this.zTextBox1.TabIndex = 19;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "RaporlamaDosyaYolu";
            this.zTextBox2.Location = new System.Drawing.Point(210, 231);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(672, 19);
            this.zTextBox2.TabIndex = 21;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(20, 236);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(169, 13);
            this.zLabel8.TabIndex = 20;
            this.zLabel8.Text = "Raporlama Dosya Yolu";
            // 
            // zEditGridKisaYollar
            // 
            this.zEditGridKisaYollar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridKisaYollar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KdvSabiti,
            this.CtrlClm,
            this.ShiftClm,
            this.AltClm,
            this.AnahtarClm});
            this.zEditGridKisaYollar.Location = new System.Drawing.Point(565, 32);
            this.zEditGridKisaYollar.Name = "zEditGridKisaYollar";
            this.zEditGridKisaYollar.Size = new System.Drawing.Size(396, 169);
            this.zEditGridKisaYollar.TabIndex = 22;
            // 
            // zSelectedTextBox4
            // 
            this.zSelectedTextBox4.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox4.DisplayField = "KisaAciklama";
            this.zSelectedTextBox4.FieldName = "PersonelAnaMaasHesabi";
            this.zSelectedTextBox4.Location = new System.Drawing.Point(210, 123);
            this.zSelectedTextBox4.Name = "zSelectedTextBox4";
            this.zSelectedTextBox4.NullText = "<Boş>";
            this.zSelectedTextBox4.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox4.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox4.TabIndex = 24;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(20, 129);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(137, 13);
            this.zLabel9.TabIndex = 23;
            this.zLabel9.Text = "Personel Ana Maaş Hesabı";
            // 
            // zSelectedTextBox5
            // 
            this.zSelectedTextBox5.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox5.DisplayField = "KisaAciklama";
            this.zSelectedTextBox5.FieldName = "PersonelAnaAvansHesabi";
            this.zSelectedTextBox5.Location = new System.Drawing.Point(210, 143);
            this.zSelectedTextBox5.Name = "zSelectedTextBox5";
            this.zSelectedTextBox5.NullText = "<Boş>";
            this.zSelectedTextBox5.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox5.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox5.TabIndex = 26;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(20, 149);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(137, 13);
            this.zLabel10.TabIndex = 25;
            this.zLabel10.Text = "Personel Ana Avans Hesabı";
            // 
            // zSelectedTextBox6
            // 
            this.zSelectedTextBox6.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox6.DisplayField = "KisaAciklama";
            this.zSelectedTextBox6.FieldName = "KurumAnaHesabi";
            this.zSelectedTextBox6.Location = new System.Drawing.Point(210, 163);
            this.zSelectedTextBox6.Name = "zSelectedTextBox6";
            this.zSelectedTextBox6.NullText = "<Boş>";
            this.zSelectedTextBox6.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox6.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox6.TabIndex = 28;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(20, 169);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(137, 13);
            this.zLabel11.TabIndex = 27;
            this.zLabel11.Text = "Kurum Ana Hesabı";
            // 
            // zSelectedTextBox7
            // 
            this.zSelectedTextBox7.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox7.DisplayField = "KisaAciklama";
            this.zSelectedTextBox7.FieldName = "SaticiFirmaAnaHesabi";
            this.zSelectedTextBox7.Location = new System.Drawing.Point(210, 183);
            this.zSelectedTextBox7.Name = "zSelectedTextBox7";
            this.zSelectedTextBox7.NullText = "<Boş>";
            this.zSelectedTextBox7.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox7.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox7.TabIndex = 30;
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(20, 189);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(137, 13);
            this.zLabel12.TabIndex = 29;
            this.zLabel12.Text = "Satıcı Firma Ana Hesabı";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "DosyaYolu";
            this.zTextBox3.Location = new System.Drawing.Point(210, 254);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(672, 19);
            this.zTextBox3.TabIndex = 32;
            // 
            // zLabel13
            // 
            this.zLabel13.AutoSize = false;
            this.zLabel13.Location = new System.Drawing.Point(20, 261);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(169, 13);
            this.zLabel13.TabIndex = 31;
            this.zLabel13.Text = "Programın Kopyalanacağı Ortak Yolu";
            // 
            // column2
            // 
            this.column2.Name = "column2";
            // 
            // column1
            // 
            this.column1.EnumName = null;
            this.column1.Name = "column1";
            // 
            // column3
            // 
            this.column3.Name = "column3";
            // 
            // ParametreEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zSelectedTextBox7);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zSelectedTextBox6);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zSelectedTextBox5);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zSelectedTextBox4);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zEditGridKisaYollar);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zEditGridFisTipiIliskisi);
            this.Controls.Add(this.zEditGridHesapPlanlari);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zSelectedTextBoxHastaCariHesap);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel3);
            this.Name = "ParametreEditForm";
            this.Text = "Parametreler";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox2;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxHastaCariHesap;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridHesapPlanlari;
        private CoreControls.Controls.Grid.ZTextBoxColumn MKoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn MAdiClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn MOtoKdvSabitiClm;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridFisTipiIliskisi;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn FisTipiClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn BorcClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn AlacakClm;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridKisaYollar;
        private CoreControls.Controls.Grid.ZCheckBoxColumn CtrlClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn ShiftClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn AltClm;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn AnahtarClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn KdvSabiti;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox4;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox5;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox6;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox7;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.Grid.ZCheckBoxColumn column2;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn column1;
        private CoreControls.Controls.Grid.ZCheckBoxColumn column3;
    }
}
