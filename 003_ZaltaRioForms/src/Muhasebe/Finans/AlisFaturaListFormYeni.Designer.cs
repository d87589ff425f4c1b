namespace ZaltaRio.Forms.Muhasebe.Finans
{
    partial class AlisFaturaListFormYeni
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DepoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VadeGunClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VadeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FirmaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MuhasebeFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GenelToplamClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zCommandAra = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandMuhasebelestir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAyriFis = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandTekFisOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zCheckBoxMuhasebelesmisleriGizle = new CoreControls.Controls.ZCheckBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxFirma = new CoreControls.Controls.ZSelectedTextBox();
            this.zEntitySearchSource = new CoreControls.Controls.ZEntitySource(this.components);
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zTextBoxFaturaNo = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.expandoFaturaBilgi = new CoreControls.Controls.Expando.Expando();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxDepo = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxCariHesapGrubu = new CoreControls.Controls.ZSelectedTextBox();
            this.expandoVade = new CoreControls.Controls.Expando.Expando();
            this.zDateTimeGroupBoxVadeTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zCommandTopluVadeDegistir = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySearchSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandoFaturaBilgi)).BeginInit();
            this.expandoFaturaBilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandoVade)).BeginInit();
            this.expandoVade.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskPane1
            // 
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expandoFaturaBilgi,
            this.expandoVade});
            this.taskPane1.Size = new System.Drawing.Size(252, 673);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(1016, 673);
            this.splitContainer1.SplitterDistance = 252;
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.TarihClm,
            this.FaturaNoClm,
            this.FirmaClm,
            this.DepoClm,
            this.GenelToplamClm,
            this.VadeGunClm,
            this.VadeTarihiClm,
            this.MuhasebeFlgClm});
            this.zGrid.Size = new System.Drawing.Size(760, 673);
            this.zGrid.RowPrePaint += this.zGrid_RowPrePaint;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAra);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebelestir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTopluVadeDegistir);
            // 
            // DepoClm
            // 
            this.DepoClm.DataPropertyName = "Depo.Adi";
            this.DepoClm.HeaderText = "Depo";
            this.DepoClm.Name = "DepoClm";
            // 
            // VadeGunClm
            // 
            this.VadeGunClm.DataPropertyName = "VadeGun";
            this.VadeGunClm.HeaderText = "Vade Gün";
            this.VadeGunClm.Name = "VadeGunClm";
            this.VadeGunClm.Width = 70;
            // 
            // VadeTarihiClm
            // 
            this.VadeTarihiClm.DataPropertyName = "VadeTarihi";
            dataGridViewCellStyle1.Format = "d";
            this.VadeTarihiClm.DefaultCellStyle = dataGridViewCellStyle1;
            this.VadeTarihiClm.HeaderText = "Vade Tarihi";
            this.VadeTarihiClm.Name = "VadeTarihiClm";
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.HeaderText = "FaturaID";
            this.IDClm.Name = "IDClm";
            this.IDClm.Visible = false;
            this.IDClm.Width = 80;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.TarihClm.DefaultCellStyle = dataGridViewCellStyle2;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            // 
            // FaturaNoClm
            // 
            this.FaturaNoClm.DataPropertyName = "FaturaNo";
            this.FaturaNoClm.HeaderText = "Matbu No";
            this.FaturaNoClm.Name = "FaturaNoClm";
            this.FaturaNoClm.Width = 110;
            // 
            // FirmaClm
            // 
            this.FirmaClm.DataPropertyName = "Firma.Adi";
            this.FirmaClm.HeaderText = "Firma";
            this.FirmaClm.Name = "FirmaClm";
            this.FirmaClm.Width = 350;
            // 
            // MuhasebeFlgClm
            // 
            this.MuhasebeFlgClm.DataPropertyName = "MuhasebeFlg";
            this.MuhasebeFlgClm.HeaderText = "MuhFlg";
            this.MuhasebeFlgClm.Name = "MuhasebeFlgClm";
            this.MuhasebeFlgClm.Width = 50;
            // 
            // GenelToplamClm
            // 
            this.GenelToplamClm.DataPropertyName = "GenelToplam";
            this.GenelToplamClm.HeaderText = "Genel Toplam";
            this.GenelToplamClm.Name = "GenelToplamClm";
            this.GenelToplamClm.Scale = 4;
            // 
            // zCommandAra
            // 
            this.zCommandAra.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandAra.Name = "zCommandAra";
            this.zCommandAra.ParentForm = this;
            this.zCommandAra.Tag = null;
            this.zCommandAra.Text = "Ara";
            // 
            // zCommandMuhasebelestir
            // 
            this.zCommandMuhasebelestir.Komutlar.Add(this.zCommandAyriFis);
            this.zCommandMuhasebelestir.Komutlar.Add(this.zCommandTekFisOlustur);
            this.zCommandMuhasebelestir.Name = "zCommandMuhasebelestir";
            this.zCommandMuhasebelestir.ParentForm = this;
            this.zCommandMuhasebelestir.Tag = null;
            this.zCommandMuhasebelestir.Text = "Muhasebeleştir";
            // 
            // zCommandAyriFis
            // 
            this.zCommandAyriFis.Name = "zCommandAyriFis";
            this.zCommandAyriFis.ParentForm = this;
            this.zCommandAyriFis.Tag = null;
            this.zCommandAyriFis.Text = "Ayrı Fişler Oluştur";
            // 
            // zCommandTekFisOlustur
            // 
            this.zCommandTekFisOlustur.Name = "zCommandTekFisOlustur";
            this.zCommandTekFisOlustur.ParentForm = this;
            this.zCommandTekFisOlustur.Tag = null;
            this.zCommandTekFisOlustur.Text = "Tek Fiş Oluştur";
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Baslik = "Fatura Tarihi";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(7, 244);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(214, 101);
            this.zDateTimeGroupBox1.TabIndex = 21;
            this.zDateTimeGroupBox1.TarihFormati = default(CoreControls.Controls.DateTimeFormat);
            // 
            // zCheckBoxMuhasebelesmisleriGizle
            // 
            this.zCheckBoxMuhasebelesmisleriGizle.LabelText = "Muhasebeleşmişleri Gösterme";
            this.zCheckBoxMuhasebelesmisleriGizle.Location = new System.Drawing.Point(7, 215);
            this.zCheckBoxMuhasebelesmisleriGizle.Name = "zCheckBoxMuhasebelesmisleriGizle";
            this.zCheckBoxMuhasebelesmisleriGizle.Size = new System.Drawing.Size(168, 20);
            this.zCheckBoxMuhasebelesmisleriGizle.TabIndex = 20;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(8, 133);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(75, 12);
            this.zLabel4.TabIndex = 8;
            this.zLabel4.Text = "Cari Hesap";
            // 
            // zSelectedTextBoxFirma
            // 
            this.zSelectedTextBoxFirma.DisplayField = "Adi";
            this.zSelectedTextBoxFirma.FieldName = "";
            this.zSelectedTextBoxFirma.Location = new System.Drawing.Point(7, 146);
            this.zSelectedTextBoxFirma.Name = "zSelectedTextBoxFirma";
            this.zSelectedTextBoxFirma.NullText = "<Boş>";
            this.zSelectedTextBoxFirma.SearchProperty = "Adi";
            this.zSelectedTextBoxFirma.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaListForm";
            this.zSelectedTextBoxFirma.Size = new System.Drawing.Size(215, 20);
            this.zSelectedTextBoxFirma.TabIndex = 7;
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.FieldName = "";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(67, 38);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(97, 19);
            this.zCurrencyTextBox1.TabIndex = 4;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(8, 38);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(54, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Fatura No";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandAra;
            this.zButton1.Location = new System.Drawing.Point(148, 357);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(73, 31);
            this.zButton1.TabIndex = 2;
            // 
            // zTextBoxFaturaNo
            // 
            this.zTextBoxFaturaNo.FieldName = "";
            this.zTextBoxFaturaNo.Location = new System.Drawing.Point(67, 58);
            this.zTextBoxFaturaNo.Name = "zTextBoxFaturaNo";
            this.zTextBoxFaturaNo.Size = new System.Drawing.Size(97, 19);
            this.zTextBoxFaturaNo.TabIndex = 1;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(7, 63);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(54, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Seri/Sıra No";
            // 
            // expandoFaturaBilgi
            // 
            this.expandoFaturaBilgi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expandoFaturaBilgi.CustomHeaderSettings.GradientOffset = 1F;
            this.expandoFaturaBilgi.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoFaturaBilgi.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.expandoFaturaBilgi.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expandoFaturaBilgi.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expandoFaturaBilgi.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expandoFaturaBilgi.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expandoFaturaBilgi.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expandoFaturaBilgi.CustomHeaderSettings.TitleGradient = true;
            this.expandoFaturaBilgi.CustomHeaderSettings.TitleRadius = 3;
            this.expandoFaturaBilgi.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoFaturaBilgi.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
            this.expandoFaturaBilgi.ExpandedHeight = 400;
            this.expandoFaturaBilgi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expandoFaturaBilgi.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zDateTimeGroupBox1,
            this.zCheckBoxMuhasebelesmisleriGizle,
            this.zLabel4,
            this.zSelectedTextBoxFirma,
            this.zCurrencyTextBox1,
            this.zLabel2,
            this.zButton1,
            this.zTextBoxFaturaNo,
            this.zLabel1,
            this.zButton3,
            this.zLabel3,
            this.zSelectedTextBoxDepo,
            this.zLabel5,
            this.zSelectedTextBoxCariHesapGrubu});
            this.expandoFaturaBilgi.Location = new System.Drawing.Point(12, 12);
            this.expandoFaturaBilgi.Name = "expandoFaturaBilgi";
            this.expandoFaturaBilgi.Size = new System.Drawing.Size(228, 400);
            this.expandoFaturaBilgi.TabIndex = 2;
            this.expandoFaturaBilgi.Text = "Fatura Bilgilerine Göre";
            // 
            // zButton3
            // 
            this.zButton3.Command = this.ZCommandYazdir;
            this.zButton3.Location = new System.Drawing.Point(10, 356);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(73, 33);
            this.zButton3.TabIndex = 22;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(7, 170);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(75, 12);
            this.zLabel3.TabIndex = 24;
            this.zLabel3.Text = "Depo";
            // 
            // zSelectedTextBoxDepo
            // 
            this.zSelectedTextBoxDepo.DisplayField = "Adi";
            this.zSelectedTextBoxDepo.FieldName = "";
            this.zSelectedTextBoxDepo.Location = new System.Drawing.Point(6, 183);
            this.zSelectedTextBoxDepo.Name = "zSelectedTextBoxDepo";
            this.zSelectedTextBoxDepo.NullText = "<Boş>";
            this.zSelectedTextBoxDepo.SearchProperty = "Adi";
            this.zSelectedTextBoxDepo.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxDepo.Size = new System.Drawing.Size(215, 20);
            this.zSelectedTextBoxDepo.TabIndex = 23;
            this.zSelectedTextBoxDepo.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxDepo_SelectBefore);
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(7, 97);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(91, 13);
            this.zLabel5.TabIndex = 26;
            this.zLabel5.Text = "Cari Hesap Grubu";
            // 
            // zSelectedTextBoxCariHesapGrubu
            // 
            this.zSelectedTextBoxCariHesapGrubu.DisplayField = "Adi";
            this.zSelectedTextBoxCariHesapGrubu.FieldName = "";
            this.zSelectedTextBoxCariHesapGrubu.Location = new System.Drawing.Point(6, 110);
            this.zSelectedTextBoxCariHesapGrubu.Name = "zSelectedTextBoxCariHesapGrubu";
            this.zSelectedTextBoxCariHesapGrubu.NullText = "<Boş>";
            this.zSelectedTextBoxCariHesapGrubu.SearchProperty = "Adi";
            this.zSelectedTextBoxCariHesapGrubu.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaGrupListForm";
            this.zSelectedTextBoxCariHesapGrubu.Size = new System.Drawing.Size(215, 20);
            this.zSelectedTextBoxCariHesapGrubu.TabIndex = 25;
            // 
            // expandoVade
            // 
            this.expandoVade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expandoVade.Collapsed = true;
            this.expandoVade.CustomHeaderSettings.GradientOffset = 1F;
            this.expandoVade.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.expandoVade.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expandoVade.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.TitleGradient = true;
            this.expandoVade.CustomHeaderSettings.TitleRadius = 3;
            this.expandoVade.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
            this.expandoVade.ExpandedHeight = 200;
            this.expandoVade.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expandoVade.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zDateTimeGroupBoxVadeTarihi,
            this.zButton2});
            this.expandoVade.Location = new System.Drawing.Point(12, 424);
            this.expandoVade.Name = "expandoVade";
            this.expandoVade.Size = new System.Drawing.Size(228, 25);
            this.expandoVade.TabIndex = 3;
            this.expandoVade.Text = "Vade Bilgilerine Göre";
            // 
            // zDateTimeGroupBoxVadeTarihi
            // 
            this.zDateTimeGroupBoxVadeTarihi.Baslik = "Vade Tarihi";
            this.zDateTimeGroupBoxVadeTarihi.Kapali = false;
            this.zDateTimeGroupBoxVadeTarihi.Location = new System.Drawing.Point(7, 39);
            this.zDateTimeGroupBoxVadeTarihi.Name = "zDateTimeGroupBoxVadeTarihi";
            this.zDateTimeGroupBoxVadeTarihi.Size = new System.Drawing.Size(214, 101);
            this.zDateTimeGroupBoxVadeTarihi.TabIndex = 22;
            this.zDateTimeGroupBoxVadeTarihi.TarihFormati = default(CoreControls.Controls.DateTimeFormat);
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandAra;
            this.zButton2.Location = new System.Drawing.Point(148, 146);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(73, 26);
            this.zButton2.TabIndex = 23;
            // 
            // zCommandTopluVadeDegistir
            // 
            this.zCommandTopluVadeDegistir.Name = "zCommandTopluVadeDegistir";
            this.zCommandTopluVadeDegistir.ParentForm = this;
            this.zCommandTopluVadeDegistir.Tag = null;
            this.zCommandTopluVadeDegistir.Text = "Vade Gününü Değiştir";
            // 
            // AlisFaturaListFormYeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 673);
            this.IsLoadList = false;
            this.Name = "AlisFaturaListFormYeni";
            this.Text = "Alış Faturaları";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySearchSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandoFaturaBilgi)).EndInit();
            this.expandoFaturaBilgi.ResumeLayout(false);
            this.expandoFaturaBilgi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandoVade)).EndInit();
            this.expandoVade.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FirmaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn GenelToplamClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn MuhasebeFlgClm;
        private CoreControls.Controls.Comm.ZCommand zCommandAra;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebelestir;
        private CoreControls.Controls.Comm.ZCommand zCommandAyriFis;
        private CoreControls.Controls.Comm.ZCommand zCommandTekFisOlustur;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxFirma;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZTextBox zTextBoxFaturaNo;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZEntitySource zEntitySearchSource;
        private CoreControls.Controls.ZCheckBox zCheckBoxMuhasebelesmisleriGizle;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox1;
        private CoreControls.Controls.Grid.ZTextBoxColumn VadeGunClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VadeTarihiClm;
        private CoreControls.Controls.Expando.Expando expandoFaturaBilgi;
        private CoreControls.Controls.Expando.Expando expandoVade;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBoxVadeTarihi;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.Comm.ZCommand zCommandTopluVadeDegistir;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxDepo;
        private CoreControls.Controls.Grid.ZTextBoxColumn DepoClm;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxCariHesapGrubu;
    }
}
