namespace ZaltaRio.Forms.Fenromex
{
    partial class FormElliAltiEditForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BuyukAmeliyatSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KucukAmeliyatSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.OrtaAmeliyatSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.NormalDogumSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.MudahaleliDogumSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HasOrGunKalClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.YatakIsgalOraniClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ServisGrupClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.KadroYatakSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.MevcutYatakSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.PoliklinikSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.YatanHastaSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.UcretisizTaburcuSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.UcretsizOlenSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.UcretsizYatilanGunSayisi = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.UcretliTaburcuSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.UcretliOlenSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.UcretliYatilanGunSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamTaburcuSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamOlenSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamYatilanGunSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            this.zLabel15 = new CoreControls.Controls.ZLabel();
            this.zLabel16 = new CoreControls.Controls.ZLabel();
            this.zLabel17 = new CoreControls.Controls.ZLabel();
            this.zLabel19 = new CoreControls.Controls.ZLabel();
            this.zGroupBox1 = new CoreControls.Controls.ZGroupBox();
            this.zTextBox59 = new CoreControls.Controls.ZTextBox();
            this.zLabel59 = new CoreControls.Controls.ZLabel();
            this.zTextBox20 = new CoreControls.Controls.ZTextBox();
            this.zTextBox21 = new CoreControls.Controls.ZTextBox();
            this.zTextBox22 = new CoreControls.Controls.ZTextBox();
            this.zTextBox33 = new CoreControls.Controls.ZTextBox();
            this.zTextBox39 = new CoreControls.Controls.ZTextBox();
            this.zTextBox40 = new CoreControls.Controls.ZTextBox();
            this.zTextBox41 = new CoreControls.Controls.ZTextBox();
            this.zTextBox42 = new CoreControls.Controls.ZTextBox();
            this.zTextBox43 = new CoreControls.Controls.ZTextBox();
            this.zTextBox44 = new CoreControls.Controls.ZTextBox();
            this.zTextBox45 = new CoreControls.Controls.ZTextBox();
            this.zLabel20 = new CoreControls.Controls.ZLabel();
            this.zLabel21 = new CoreControls.Controls.ZLabel();
            this.zLabel22 = new CoreControls.Controls.ZLabel();
            this.zLabel23 = new CoreControls.Controls.ZLabel();
            this.zLabel24 = new CoreControls.Controls.ZLabel();
            this.zLabel25 = new CoreControls.Controls.ZLabel();
            this.zLabel41 = new CoreControls.Controls.ZLabel();
            this.zLabel42 = new CoreControls.Controls.ZLabel();
            this.zLabel43 = new CoreControls.Controls.ZLabel();
            this.zLabel44 = new CoreControls.Controls.ZLabel();
            this.zLabel45 = new CoreControls.Controls.ZLabel();
            this.zTextBox12 = new CoreControls.Controls.ZTextBox();
            this.zTextBox13 = new CoreControls.Controls.ZTextBox();
            this.zTextBox14 = new CoreControls.Controls.ZTextBox();
            this.zTextBox15 = new CoreControls.Controls.ZTextBox();
            this.zTextBox16 = new CoreControls.Controls.ZTextBox();
            this.zTextBox17 = new CoreControls.Controls.ZTextBox();
            this.zTextBox18 = new CoreControls.Controls.ZTextBox();
            this.zTextBox11 = new CoreControls.Controls.ZTextBox();
            this.zTextBox10 = new CoreControls.Controls.ZTextBox();
            this.zTextBox9 = new CoreControls.Controls.ZTextBox();
            this.zTextBox8 = new CoreControls.Controls.ZTextBox();
            this.zTextBox7 = new CoreControls.Controls.ZTextBox();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zGroupBox2 = new CoreControls.Controls.ZGroupBox();
            this.zTextBox24 = new CoreControls.Controls.ZTextBox();
            this.zTextBox25 = new CoreControls.Controls.ZTextBox();
            this.zTextBox26 = new CoreControls.Controls.ZTextBox();
            this.zTextBox27 = new CoreControls.Controls.ZTextBox();
            this.zTextBox51 = new CoreControls.Controls.ZTextBox();
            this.zTextBox52 = new CoreControls.Controls.ZTextBox();
            this.zTextBox53 = new CoreControls.Controls.ZTextBox();
            this.zTextBox54 = new CoreControls.Controls.ZTextBox();
            this.zTextBox55 = new CoreControls.Controls.ZTextBox();
            this.zLabel46 = new CoreControls.Controls.ZLabel();
            this.zLabel47 = new CoreControls.Controls.ZLabel();
            this.zLabel48 = new CoreControls.Controls.ZLabel();
            this.zLabel49 = new CoreControls.Controls.ZLabel();
            this.zLabel50 = new CoreControls.Controls.ZLabel();
            this.zLabel51 = new CoreControls.Controls.ZLabel();
            this.zLabel53 = new CoreControls.Controls.ZLabel();
            this.zLabel54 = new CoreControls.Controls.ZLabel();
            this.zLabel55 = new CoreControls.Controls.ZLabel();
            this.zTextBox46 = new CoreControls.Controls.ZTextBox();
            this.zTextBox47 = new CoreControls.Controls.ZTextBox();
            this.zTextBox48 = new CoreControls.Controls.ZTextBox();
            this.zTextBox49 = new CoreControls.Controls.ZTextBox();
            this.zTextBox50 = new CoreControls.Controls.ZTextBox();
            this.zTextBox28 = new CoreControls.Controls.ZTextBox();
            this.zTextBox29 = new CoreControls.Controls.ZTextBox();
            this.zTextBox30 = new CoreControls.Controls.ZTextBox();
            this.zTextBox31 = new CoreControls.Controls.ZTextBox();
            this.zTextBox32 = new CoreControls.Controls.ZTextBox();
            this.zLabel26 = new CoreControls.Controls.ZLabel();
            this.zLabel27 = new CoreControls.Controls.ZLabel();
            this.zLabel28 = new CoreControls.Controls.ZLabel();
            this.zLabel29 = new CoreControls.Controls.ZLabel();
            this.zLabel30 = new CoreControls.Controls.ZLabel();
            this.zLabel31 = new CoreControls.Controls.ZLabel();
            this.zLabel32 = new CoreControls.Controls.ZLabel();
            this.zLabel34 = new CoreControls.Controls.ZLabel();
            this.zLabel35 = new CoreControls.Controls.ZLabel();
            this.zLabel39 = new CoreControls.Controls.ZLabel();
            this.zGroupBox3 = new CoreControls.Controls.ZGroupBox();
            this.zTextBox23 = new CoreControls.Controls.ZTextBox();
            this.zTextBox56 = new CoreControls.Controls.ZTextBox();
            this.zTextBox57 = new CoreControls.Controls.ZTextBox();
            this.zTextBox58 = new CoreControls.Controls.ZTextBox();
            this.zLabel52 = new CoreControls.Controls.ZLabel();
            this.zLabel56 = new CoreControls.Controls.ZLabel();
            this.zLabel57 = new CoreControls.Controls.ZLabel();
            this.zLabel58 = new CoreControls.Controls.ZLabel();
            this.zTextBox34 = new CoreControls.Controls.ZTextBox();
            this.zTextBox35 = new CoreControls.Controls.ZTextBox();
            this.zTextBox36 = new CoreControls.Controls.ZTextBox();
            this.zTextBox37 = new CoreControls.Controls.ZTextBox();
            this.zTextBox38 = new CoreControls.Controls.ZTextBox();
            this.zLabel33 = new CoreControls.Controls.ZLabel();
            this.zLabel36 = new CoreControls.Controls.ZLabel();
            this.zLabel37 = new CoreControls.Controls.ZLabel();
            this.zLabel38 = new CoreControls.Controls.ZLabel();
            this.zLabel40 = new CoreControls.Controls.ZLabel();
            this.zTextBox19 = new CoreControls.Controls.ZTextBox();
            this.zLabel18 = new CoreControls.Controls.ZLabel();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zCommandBilgileriTopla = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zCommandSifirla = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zGroupBox1.SuspendLayout();
            this.zGroupBox2.SuspendLayout();
            this.zGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandBilgileriTopla);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYazdir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSifirla);
            // 
            // BuyukAmeliyatSayisiClm
            // 
            this.BuyukAmeliyatSayisiClm.DataPropertyName = "BuyukAmeliyatSayisi";
            this.BuyukAmeliyatSayisiClm.HeaderText = "Büyük Ameliyat Sayısı";
            this.BuyukAmeliyatSayisiClm.Name = "BuyukAmeliyatSayisiClm";
            this.BuyukAmeliyatSayisiClm.Scale = 0;
            this.BuyukAmeliyatSayisiClm.Width = 50;
            // 
            // KucukAmeliyatSayisiClm
            // 
            this.KucukAmeliyatSayisiClm.DataPropertyName = "KucukAmeliyatSayisi";
            this.KucukAmeliyatSayisiClm.HeaderText = "Küçük Ameliyat Sayısı";
            this.KucukAmeliyatSayisiClm.Name = "KucukAmeliyatSayisiClm";
            this.KucukAmeliyatSayisiClm.Scale = 0;
            this.KucukAmeliyatSayisiClm.Width = 50;
            // 
            // OrtaAmeliyatSayisiClm
            // 
            this.OrtaAmeliyatSayisiClm.DataPropertyName = "OrtaAmeliyatSayisi";
            this.OrtaAmeliyatSayisiClm.HeaderText = "Orta Ameliyat Sayısı";
            this.OrtaAmeliyatSayisiClm.Name = "OrtaAmeliyatSayisiClm";
            this.OrtaAmeliyatSayisiClm.Scale = 0;
            this.OrtaAmeliyatSayisiClm.Width = 50;
            // 
            // NormalDogumSayisiClm
            // 
            this.NormalDogumSayisiClm.DataPropertyName = "NormalDogumSayisi";
            this.NormalDogumSayisiClm.HeaderText = "Normal Doğum Sayısı";
            this.NormalDogumSayisiClm.Name = "NormalDogumSayisiClm";
            this.NormalDogumSayisiClm.Scale = 0;
            this.NormalDogumSayisiClm.Width = 50;
            // 
            // MudahaleliDogumSayisiClm
            // 
            this.MudahaleliDogumSayisiClm.DataPropertyName = "MudahaleliDogumSayisi";
            this.MudahaleliDogumSayisiClm.HeaderText = "Müdahaleli Doğum Sayısı";
            this.MudahaleliDogumSayisiClm.Name = "MudahaleliDogumSayisiClm";
            this.MudahaleliDogumSayisiClm.Scale = 0;
            this.MudahaleliDogumSayisiClm.Width = 50;
            // 
            // HasOrGunKalClm
            // 
            this.HasOrGunKalClm.DataPropertyName = "HasOrKalGunSay";
            this.HasOrGunKalClm.Editable = false;
            this.HasOrGunKalClm.HeaderText = "Has.Or. Gün.Kal";
            this.HasOrGunKalClm.Name = "HasOrGunKalClm";
            this.HasOrGunKalClm.Scale = 0;
            this.HasOrGunKalClm.Width = 50;
            // 
            // YatakIsgalOraniClm
            // 
            this.YatakIsgalOraniClm.DataPropertyName = "YatakIsganOrani";
            this.YatakIsgalOraniClm.Editable = false;
            this.YatakIsgalOraniClm.HeaderText = "Yatak İşgal Oranı";
            this.YatakIsgalOraniClm.Name = "YatakIsgalOraniClm";
            this.YatakIsgalOraniClm.Scale = 0;
            this.YatakIsgalOraniClm.Width = 50;
            // 
            // ServisGrupClm
            // 
            this.ServisGrupClm.DataPropertyName = "ServisGrup";
            this.ServisGrupClm.DisplayField = "Adi";
            this.ServisGrupClm.HeaderText = "Servisi";
            this.ServisGrupClm.Name = "ServisGrupClm";
            this.ServisGrupClm.SearchProperty = "Adi";
            this.ServisGrupClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.ServisGrupClm.Width = 150;
            // 
            // KadroYatakSayisiClm
            // 
            this.KadroYatakSayisiClm.DataPropertyName = "KadroYatakSayisi";
            this.KadroYatakSayisiClm.HeaderText = "Kadro Yatağı";
            this.KadroYatakSayisiClm.Name = "KadroYatakSayisiClm";
            this.KadroYatakSayisiClm.Scale = 0;
            this.KadroYatakSayisiClm.Width = 50;
            // 
            // MevcutYatakSayisiClm
            // 
            this.MevcutYatakSayisiClm.DataPropertyName = "MevcutYatakSayisi";
            this.MevcutYatakSayisiClm.HeaderText = "Mecvut Yatağı";
            this.MevcutYatakSayisiClm.Name = "MevcutYatakSayisiClm";
            this.MevcutYatakSayisiClm.Scale = 0;
            this.MevcutYatakSayisiClm.Width = 50;
            // 
            // PoliklinikSayisiClm
            // 
            this.PoliklinikSayisiClm.DataPropertyName = "PoliklinikSayisi";
            this.PoliklinikSayisiClm.HeaderText = "Poliklinik Sayısı";
            this.PoliklinikSayisiClm.Name = "PoliklinikSayisiClm";
            this.PoliklinikSayisiClm.Scale = 0;
            this.PoliklinikSayisiClm.Width = 50;
            // 
            // YatanHastaSayisiClm
            // 
            this.YatanHastaSayisiClm.DataPropertyName = "YatanHastaSayisi";
            this.YatanHastaSayisiClm.HeaderText = "Serviste Yatan Hasta Sayısı";
            this.YatanHastaSayisiClm.Name = "YatanHastaSayisiClm";
            this.YatanHastaSayisiClm.Scale = 0;
            this.YatanHastaSayisiClm.Width = 50;
            // 
            // UcretisizTaburcuSayisiClm
            // 
            this.UcretisizTaburcuSayisiClm.DataPropertyName = "UcretisizTaburcuSayisi";
            this.UcretisizTaburcuSayisiClm.HeaderText = "Ücretisiz Tabur Sayisi";
            this.UcretisizTaburcuSayisiClm.Name = "UcretisizTaburcuSayisiClm";
            this.UcretisizTaburcuSayisiClm.Scale = 0;
            this.UcretisizTaburcuSayisiClm.Width = 50;
            // 
            // UcretsizOlenSayisiClm
            // 
            this.UcretsizOlenSayisiClm.DataPropertyName = "UcretsizOlenSayisi";
            this.UcretsizOlenSayisiClm.HeaderText = "Ücretsiz Ölen Sayısı";
            this.UcretsizOlenSayisiClm.Name = "UcretsizOlenSayisiClm";
            this.UcretsizOlenSayisiClm.Scale = 0;
            this.UcretsizOlenSayisiClm.Width = 50;
            // 
            // UcretsizYatilanGunSayisi
            // 
            this.UcretsizYatilanGunSayisi.DataPropertyName = "UcretsizYatilanGunSayisi";
            this.UcretsizYatilanGunSayisi.HeaderText = "Ücretsiz Yatılan Gün Sayısı";
            this.UcretsizYatilanGunSayisi.Name = "UcretsizYatilanGunSayisi";
            this.UcretsizYatilanGunSayisi.Scale = 0;
            this.UcretsizYatilanGunSayisi.Width = 50;
            // 
            // UcretliTaburcuSayisiClm
            // 
            this.UcretliTaburcuSayisiClm.DataPropertyName = "UcretliTaburcuSayisi";
            this.UcretliTaburcuSayisiClm.HeaderText = "Ücretli Tabur Sayısı";
            this.UcretliTaburcuSayisiClm.Name = "UcretliTaburcuSayisiClm";
            this.UcretliTaburcuSayisiClm.Scale = 0;
            this.UcretliTaburcuSayisiClm.Width = 50;
            // 
            // UcretliOlenSayisiClm
            // 
            this.UcretliOlenSayisiClm.DataPropertyName = "UcretliOlenSayisi";
            this.UcretliOlenSayisiClm.HeaderText = "Ücretli Ölen Sayısı";
            this.UcretliOlenSayisiClm.Name = "UcretliOlenSayisiClm";
            this.UcretliOlenSayisiClm.Scale = 0;
            this.UcretliOlenSayisiClm.Width = 50;
            // 
            // UcretliYatilanGunSayisiClm
            // 
            this.UcretliYatilanGunSayisiClm.DataPropertyName = "UcretliYatilanGunSayisi";
            this.UcretliYatilanGunSayisiClm.HeaderText = "Ücretli Yatılan Gün Sayısı";
            this.UcretliYatilanGunSayisiClm.Name = "UcretliYatilanGunSayisiClm";
            this.UcretliYatilanGunSayisiClm.Scale = 0;
            this.UcretliYatilanGunSayisiClm.Width = 50;
            // 
            // ToplamTaburcuSayisiClm
            // 
            this.ToplamTaburcuSayisiClm.DataPropertyName = "ToplamTaburcuSayisi";
            this.ToplamTaburcuSayisiClm.Editable = false;
            this.ToplamTaburcuSayisiClm.HeaderText = "Toplam Taburcu Olan";
            this.ToplamTaburcuSayisiClm.Name = "ToplamTaburcuSayisiClm";
            this.ToplamTaburcuSayisiClm.Scale = 0;
            this.ToplamTaburcuSayisiClm.Width = 50;
            // 
            // ToplamOlenSayisiClm
            // 
            this.ToplamOlenSayisiClm.DataPropertyName = "ToplamOlumSayisi";
            this.ToplamOlenSayisiClm.Editable = false;
            this.ToplamOlenSayisiClm.HeaderText = "Toplam Ölen Sayısı";
            this.ToplamOlenSayisiClm.Name = "ToplamOlenSayisiClm";
            this.ToplamOlenSayisiClm.Scale = 0;
            this.ToplamOlenSayisiClm.Width = 50;
            // 
            // ToplamYatilanGunSayisiClm
            // 
            this.ToplamYatilanGunSayisiClm.DataPropertyName = "ToplamYatilanGunSayisi";
            this.ToplamYatilanGunSayisiClm.Editable = false;
            this.ToplamYatilanGunSayisiClm.HeaderText = "Toplam Yatılan Gün Sayısı";
            this.ToplamYatilanGunSayisiClm.Name = "ToplamYatilanGunSayisiClm";
            this.ToplamYatilanGunSayisiClm.Scale = 0;
            this.ToplamYatilanGunSayisiClm.Width = 50;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(389, 266);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(47, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Hastane";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(389, 284);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(12, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "İl";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(389, 320);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(41, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "Dönem";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(389, 302);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(18, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "Yıl";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(6, 48);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(69, 13);
            this.zLabel5.TabIndex = 4;
            this.zLabel5.Text = "Genel Cerrah";
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(6, 28);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(70, 13);
            this.zLabel6.TabIndex = 5;
            this.zLabel6.Text = "İç Hastalıkları";
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(6, 84);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(92, 13);
            this.zLabel7.TabIndex = 6;
            this.zLabel7.Text = "Çocuk Hastalıkları";
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(6, 66);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(88, 13);
            this.zLabel8.TabIndex = 7;
            this.zLabel8.Text = "Kadın Hastalıkları";
            // 
            // zLabel9
            // 
            this.zLabel9.Location = new System.Drawing.Point(6, 119);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(26, 13);
            this.zLabel9.TabIndex = 8;
            this.zLabel9.Text = "Göz";
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(6, 102);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(28, 13);
            this.zLabel10.TabIndex = 9;
            this.zLabel10.Text = "KBB";
            // 
            // zLabel11
            // 
            this.zLabel11.Location = new System.Drawing.Point(6, 154);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(92, 13);
            this.zLabel11.TabIndex = 10;
            this.zLabel11.Text = "Göğüs Hastalıkları";
            // 
            // zLabel12
            // 
            this.zLabel12.Location = new System.Drawing.Point(6, 138);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(47, 13);
            this.zLabel12.TabIndex = 11;
            this.zLabel12.Text = "Ortopedi";
            // 
            // zLabel13
            // 
            this.zLabel13.Location = new System.Drawing.Point(6, 228);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(26, 13);
            this.zLabel13.TabIndex = 12;
            this.zLabel13.Text = "Kvc";
            // 
            // zLabel14
            // 
            this.zLabel14.Location = new System.Drawing.Point(6, 174);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(36, 13);
            this.zLabel14.TabIndex = 13;
            this.zLabel14.Text = "Üroloji";
            // 
            // zLabel15
            // 
            this.zLabel15.Location = new System.Drawing.Point(6, 192);
            this.zLabel15.Name = "zLabel15";
            this.zLabel15.Size = new System.Drawing.Size(42, 13);
            this.zLabel15.TabIndex = 14;
            this.zLabel15.Text = "Nöroloji";
            // 
            // zLabel16
            // 
            this.zLabel16.Location = new System.Drawing.Point(6, 245);
            this.zLabel16.Name = "zLabel16";
            this.zLabel16.Size = new System.Drawing.Size(53, 13);
            this.zLabel16.TabIndex = 15;
            this.zLabel16.Text = "Nöroşirorji";
            // 
            // zLabel17
            // 
            this.zLabel17.Location = new System.Drawing.Point(6, 210);
            this.zLabel17.Name = "zLabel17";
            this.zLabel17.Size = new System.Drawing.Size(54, 13);
            this.zLabel17.TabIndex = 16;
            this.zLabel17.Text = "Kardiyoloji";
            // 
            // zLabel19
            // 
            this.zLabel19.Location = new System.Drawing.Point(6, 264);
            this.zLabel19.Name = "zLabel19";
            this.zLabel19.Size = new System.Drawing.Size(77, 13);
            this.zLabel19.TabIndex = 18;
            this.zLabel19.Text = "Enf.Hastalıkları";
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.Controls.Add(this.zTextBox59);
            this.zGroupBox1.Controls.Add(this.zLabel59);
            this.zGroupBox1.Controls.Add(this.zTextBox20);
            this.zGroupBox1.Controls.Add(this.zTextBox21);
            this.zGroupBox1.Controls.Add(this.zTextBox22);
            this.zGroupBox1.Controls.Add(this.zTextBox33);
            this.zGroupBox1.Controls.Add(this.zTextBox39);
            this.zGroupBox1.Controls.Add(this.zTextBox40);
            this.zGroupBox1.Controls.Add(this.zTextBox41);
            this.zGroupBox1.Controls.Add(this.zTextBox42);
            this.zGroupBox1.Controls.Add(this.zTextBox43);
            this.zGroupBox1.Controls.Add(this.zTextBox44);
            this.zGroupBox1.Controls.Add(this.zTextBox45);
            this.zGroupBox1.Controls.Add(this.zLabel20);
            this.zGroupBox1.Controls.Add(this.zLabel21);
            this.zGroupBox1.Controls.Add(this.zLabel22);
            this.zGroupBox1.Controls.Add(this.zLabel23);
            this.zGroupBox1.Controls.Add(this.zLabel24);
            this.zGroupBox1.Controls.Add(this.zLabel25);
            this.zGroupBox1.Controls.Add(this.zLabel41);
            this.zGroupBox1.Controls.Add(this.zLabel42);
            this.zGroupBox1.Controls.Add(this.zLabel43);
            this.zGroupBox1.Controls.Add(this.zLabel44);
            this.zGroupBox1.Controls.Add(this.zLabel45);
            this.zGroupBox1.Controls.Add(this.zTextBox12);
            this.zGroupBox1.Controls.Add(this.zTextBox13);
            this.zGroupBox1.Controls.Add(this.zTextBox14);
            this.zGroupBox1.Controls.Add(this.zTextBox15);
            this.zGroupBox1.Controls.Add(this.zTextBox16);
            this.zGroupBox1.Controls.Add(this.zTextBox17);
            this.zGroupBox1.Controls.Add(this.zTextBox18);
            this.zGroupBox1.Controls.Add(this.zTextBox11);
            this.zGroupBox1.Controls.Add(this.zTextBox10);
            this.zGroupBox1.Controls.Add(this.zTextBox9);
            this.zGroupBox1.Controls.Add(this.zTextBox8);
            this.zGroupBox1.Controls.Add(this.zTextBox7);
            this.zGroupBox1.Controls.Add(this.zTextBox6);
            this.zGroupBox1.Controls.Add(this.zTextBox5);
            this.zGroupBox1.Controls.Add(this.zLabel6);
            this.zGroupBox1.Controls.Add(this.zLabel5);
            this.zGroupBox1.Controls.Add(this.zLabel8);
            this.zGroupBox1.Controls.Add(this.zLabel7);
            this.zGroupBox1.Controls.Add(this.zLabel10);
            this.zGroupBox1.Controls.Add(this.zLabel9);
            this.zGroupBox1.Controls.Add(this.zLabel12);
            this.zGroupBox1.Controls.Add(this.zLabel19);
            this.zGroupBox1.Controls.Add(this.zLabel11);
            this.zGroupBox1.Controls.Add(this.zLabel14);
            this.zGroupBox1.Controls.Add(this.zLabel16);
            this.zGroupBox1.Controls.Add(this.zLabel17);
            this.zGroupBox1.Controls.Add(this.zLabel13);
            this.zGroupBox1.Controls.Add(this.zLabel15);
            this.zGroupBox1.Location = new System.Drawing.Point(12, 38);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(371, 283);
            this.zGroupBox1.TabIndex = 0;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Uzman, Asistan ve Pratisyen Hekim Personel";
            // 
            // zTextBox59
            // 
            this.zTextBox59.DataSource = this.zEntitySourceGenel;
            this.zTextBox59.FieldName = "PlastikCerrahi";
            this.zTextBox59.Location = new System.Drawing.Point(282, 217);
            this.zTextBox59.Name = "zTextBox59";
            this.zTextBox59.Size = new System.Drawing.Size(66, 19);
            this.zTextBox59.TabIndex = 52;
            // 
            // zLabel59
            // 
            this.zLabel59.Location = new System.Drawing.Point(185, 223);
            this.zLabel59.Name = "zLabel59";
            this.zLabel59.Size = new System.Drawing.Size(74, 13);
            this.zLabel59.TabIndex = 53;
            this.zLabel59.Text = "Plastik Cerrahi";
            // 
            // zTextBox20
            // 
            this.zTextBox20.DataSource = this.zEntitySourceGenel;
            this.zTextBox20.FieldName = "HPratisyen";
            this.zTextBox20.Location = new System.Drawing.Point(282, 199);
            this.zTextBox20.Name = "zTextBox20";
            this.zTextBox20.Size = new System.Drawing.Size(66, 19);
            this.zTextBox20.TabIndex = 24;
            // 
            // zTextBox21
            // 
            this.zTextBox21.DataSource = this.zEntitySourceGenel;
            this.zTextBox21.FieldName = "HAsistan";
            this.zTextBox21.Location = new System.Drawing.Point(282, 181);
            this.zTextBox21.Name = "zTextBox21";
            this.zTextBox21.Size = new System.Drawing.Size(66, 19);
            this.zTextBox21.TabIndex = 23;
            // 
            // zTextBox22
            // 
            this.zTextBox22.DataSource = this.zEntitySourceGenel;
            this.zTextBox22.FieldName = "HDigerUzmDoktor";
            this.zTextBox22.Location = new System.Drawing.Point(282, 163);
            this.zTextBox22.Name = "zTextBox22";
            this.zTextBox22.Size = new System.Drawing.Size(66, 19);
            this.zTextBox22.TabIndex = 22;
            // 
            // zTextBox33
            // 
            this.zTextBox33.DataSource = this.zEntitySourceGenel;
            this.zTextBox33.FieldName = "HPatoloji";
            this.zTextBox33.Location = new System.Drawing.Point(282, 145);
            this.zTextBox33.Name = "zTextBox33";
            this.zTextBox33.Size = new System.Drawing.Size(66, 19);
            this.zTextBox33.TabIndex = 21;
            // 
            // zTextBox39
            // 
            this.zTextBox39.DataSource = this.zEntitySourceGenel;
            this.zTextBox39.FieldName = "HBiyokimya";
            this.zTextBox39.Location = new System.Drawing.Point(282, 127);
            this.zTextBox39.Name = "zTextBox39";
            this.zTextBox39.Size = new System.Drawing.Size(66, 19);
            this.zTextBox39.TabIndex = 20;
            // 
            // zTextBox40
            // 
            this.zTextBox40.DataSource = this.zEntitySourceGenel;
            this.zTextBox40.FieldName = "HBakteriyoloji";
            this.zTextBox40.Location = new System.Drawing.Point(282, 109);
            this.zTextBox40.Name = "zTextBox40";
            this.zTextBox40.Size = new System.Drawing.Size(66, 19);
            this.zTextBox40.TabIndex = 19;
            // 
            // zTextBox41
            // 
            this.zTextBox41.DataSource = this.zEntitySourceGenel;
            this.zTextBox41.FieldName = "HAnestezi";
            this.zTextBox41.Location = new System.Drawing.Point(282, 91);
            this.zTextBox41.Name = "zTextBox41";
            this.zTextBox41.Size = new System.Drawing.Size(66, 19);
            this.zTextBox41.TabIndex = 18;
            // 
            // zTextBox42
            // 
            this.zTextBox42.DataSource = this.zEntitySourceGenel;
            this.zTextBox42.FieldName = "HRontTeshis";
            this.zTextBox42.Location = new System.Drawing.Point(282, 73);
            this.zTextBox42.Name = "zTextBox42";
            this.zTextBox42.Size = new System.Drawing.Size(66, 19);
            this.zTextBox42.TabIndex = 17;
            // 
            // zTextBox43
            // 
            this.zTextBox43.DataSource = this.zEntitySourceGenel;
            this.zTextBox43.FieldName = "HFtr";
            this.zTextBox43.Location = new System.Drawing.Point(282, 55);
            this.zTextBox43.Name = "zTextBox43";
            this.zTextBox43.Size = new System.Drawing.Size(66, 19);
            this.zTextBox43.TabIndex = 16;
            // 
            // zTextBox44
            // 
            this.zTextBox44.DataSource = this.zEntitySourceGenel;
            this.zTextBox44.FieldName = "HCildiye";
            this.zTextBox44.Location = new System.Drawing.Point(282, 37);
            this.zTextBox44.Name = "zTextBox44";
            this.zTextBox44.Size = new System.Drawing.Size(66, 19);
            this.zTextBox44.TabIndex = 15;
            // 
            // zTextBox45
            // 
            this.zTextBox45.DataSource = this.zEntitySourceGenel;
            this.zTextBox45.FieldName = "HPsikiyatri";
            this.zTextBox45.Location = new System.Drawing.Point(282, 19);
            this.zTextBox45.Name = "zTextBox45";
            this.zTextBox45.Size = new System.Drawing.Size(66, 19);
            this.zTextBox45.TabIndex = 14;
            // 
            // zLabel20
            // 
            this.zLabel20.Location = new System.Drawing.Point(185, 23);
            this.zLabel20.Name = "zLabel20";
            this.zLabel20.Size = new System.Drawing.Size(48, 13);
            this.zLabel20.TabIndex = 42;
            this.zLabel20.Text = "Psikiyatri";
            // 
            // zLabel21
            // 
            this.zLabel21.Location = new System.Drawing.Point(185, 42);
            this.zLabel21.Name = "zLabel21";
            this.zLabel21.Size = new System.Drawing.Size(37, 13);
            this.zLabel21.TabIndex = 41;
            this.zLabel21.Text = "Cildiye";
            // 
            // zLabel22
            // 
            this.zLabel22.Location = new System.Drawing.Point(185, 61);
            this.zLabel22.Name = "zLabel22";
            this.zLabel22.Size = new System.Drawing.Size(64, 13);
            this.zLabel22.TabIndex = 44;
            this.zLabel22.Text = "Fizik Tedavi";
            // 
            // zLabel23
            // 
            this.zLabel23.Location = new System.Drawing.Point(185, 79);
            this.zLabel23.Name = "zLabel23";
            this.zLabel23.Size = new System.Drawing.Size(82, 13);
            this.zLabel23.TabIndex = 43;
            this.zLabel23.Text = "Röntgen Teşhis";
            // 
            // zLabel24
            // 
            this.zLabel24.Location = new System.Drawing.Point(185, 97);
            this.zLabel24.Name = "zLabel24";
            this.zLabel24.Size = new System.Drawing.Size(47, 13);
            this.zLabel24.TabIndex = 46;
            this.zLabel24.Text = "Anestezi";
            // 
            // zLabel25
            // 
            this.zLabel25.Location = new System.Drawing.Point(185, 114);
            this.zLabel25.Name = "zLabel25";
            this.zLabel25.Size = new System.Drawing.Size(63, 13);
            this.zLabel25.TabIndex = 45;
            this.zLabel25.Text = "Bakteriyoloji";
            // 
            // zLabel41
            // 
            this.zLabel41.Location = new System.Drawing.Point(185, 133);
            this.zLabel41.Name = "zLabel41";
            this.zLabel41.Size = new System.Drawing.Size(54, 13);
            this.zLabel41.TabIndex = 48;
            this.zLabel41.Text = "Biyokimya";
            // 
            // zLabel42
            // 
            this.zLabel42.Location = new System.Drawing.Point(185, 149);
            this.zLabel42.Name = "zLabel42";
            this.zLabel42.Size = new System.Drawing.Size(41, 13);
            this.zLabel42.TabIndex = 47;
            this.zLabel42.Text = "Patoloji";
            // 
            // zLabel43
            // 
            this.zLabel43.Location = new System.Drawing.Point(185, 169);
            this.zLabel43.Name = "zLabel43";
            this.zLabel43.Size = new System.Drawing.Size(68, 13);
            this.zLabel43.TabIndex = 49;
            this.zLabel43.Text = "Diğer Uzman";
            // 
            // zLabel44
            // 
            this.zLabel44.Location = new System.Drawing.Point(185, 205);
            this.zLabel44.Name = "zLabel44";
            this.zLabel44.Size = new System.Drawing.Size(50, 13);
            this.zLabel44.TabIndex = 51;
            this.zLabel44.Text = "Pratisyen";
            // 
            // zLabel45
            // 
            this.zLabel45.Location = new System.Drawing.Point(185, 187);
            this.zLabel45.Name = "zLabel45";
            this.zLabel45.Size = new System.Drawing.Size(41, 13);
            this.zLabel45.TabIndex = 50;
            this.zLabel45.Text = "Asistan";
            // 
            // zTextBox12
            // 
            this.zTextBox12.DataSource = this.zEntitySourceGenel;
            this.zTextBox12.FieldName = "HEnfeksiyon";
            this.zTextBox12.Location = new System.Drawing.Point(103, 258);
            this.zTextBox12.Name = "zTextBox12";
            this.zTextBox12.Size = new System.Drawing.Size(66, 19);
            this.zTextBox12.TabIndex = 13;
            // 
            // zTextBox13
            // 
            this.zTextBox13.DataSource = this.zEntitySourceGenel;
            this.zTextBox13.FieldName = "HNorojinorji";
            this.zTextBox13.Location = new System.Drawing.Point(103, 240);
            this.zTextBox13.Name = "zTextBox13";
            this.zTextBox13.Size = new System.Drawing.Size(66, 19);
            this.zTextBox13.TabIndex = 12;
            // 
            // zTextBox14
            // 
            this.zTextBox14.DataSource = this.zEntitySourceGenel;
            this.zTextBox14.FieldName = "HKvc";
            this.zTextBox14.Location = new System.Drawing.Point(103, 222);
            this.zTextBox14.Name = "zTextBox14";
            this.zTextBox14.Size = new System.Drawing.Size(66, 19);
            this.zTextBox14.TabIndex = 11;
            // 
            // zTextBox15
            // 
            this.zTextBox15.DataSource = this.zEntitySourceGenel;
            this.zTextBox15.FieldName = "HKardiyoloji";
            this.zTextBox15.Location = new System.Drawing.Point(103, 204);
            this.zTextBox15.Name = "zTextBox15";
            this.zTextBox15.Size = new System.Drawing.Size(66, 19);
            this.zTextBox15.TabIndex = 10;
            // 
            // zTextBox16
            // 
            this.zTextBox16.DataSource = this.zEntitySourceGenel;
            this.zTextBox16.FieldName = "HNoroloji";
            this.zTextBox16.Location = new System.Drawing.Point(103, 186);
            this.zTextBox16.Name = "zTextBox16";
            this.zTextBox16.Size = new System.Drawing.Size(66, 19);
            this.zTextBox16.TabIndex = 9;
            // 
            // zTextBox17
            // 
            this.zTextBox17.DataSource = this.zEntitySourceGenel;
            this.zTextBox17.FieldName = "HUroloji";
            this.zTextBox17.Location = new System.Drawing.Point(103, 168);
            this.zTextBox17.Name = "zTextBox17";
            this.zTextBox17.Size = new System.Drawing.Size(66, 19);
            this.zTextBox17.TabIndex = 8;
            // 
            // zTextBox18
            // 
            this.zTextBox18.DataSource = this.zEntitySourceGenel;
            this.zTextBox18.FieldName = "HGogusHastaliklari";
            this.zTextBox18.Location = new System.Drawing.Point(103, 150);
            this.zTextBox18.Name = "zTextBox18";
            this.zTextBox18.Size = new System.Drawing.Size(66, 19);
            this.zTextBox18.TabIndex = 7;
            // 
            // zTextBox11
            // 
            this.zTextBox11.DataSource = this.zEntitySourceGenel;
            this.zTextBox11.FieldName = "HOrtopedi";
            this.zTextBox11.Location = new System.Drawing.Point(103, 132);
            this.zTextBox11.Name = "zTextBox11";
            this.zTextBox11.Size = new System.Drawing.Size(66, 19);
            this.zTextBox11.TabIndex = 6;
            // 
            // zTextBox10
            // 
            this.zTextBox10.DataSource = this.zEntitySourceGenel;
            this.zTextBox10.FieldName = "HGoz";
            this.zTextBox10.Location = new System.Drawing.Point(103, 114);
            this.zTextBox10.Name = "zTextBox10";
            this.zTextBox10.Size = new System.Drawing.Size(66, 19);
            this.zTextBox10.TabIndex = 5;
            // 
            // zTextBox9
            // 
            this.zTextBox9.DataSource = this.zEntitySourceGenel;
            this.zTextBox9.FieldName = "HKbb";
            this.zTextBox9.Location = new System.Drawing.Point(103, 96);
            this.zTextBox9.Name = "zTextBox9";
            this.zTextBox9.Size = new System.Drawing.Size(66, 19);
            this.zTextBox9.TabIndex = 4;
            // 
            // zTextBox8
            // 
            this.zTextBox8.DataSource = this.zEntitySourceGenel;
            this.zTextBox8.FieldName = "HCocukHastaliklari";
            this.zTextBox8.Location = new System.Drawing.Point(103, 78);
            this.zTextBox8.Name = "zTextBox8";
            this.zTextBox8.Size = new System.Drawing.Size(66, 19);
            this.zTextBox8.TabIndex = 3;
            // 
            // zTextBox7
            // 
            this.zTextBox7.DataSource = this.zEntitySourceGenel;
            this.zTextBox7.FieldName = "HKadinHastaliklari";
            this.zTextBox7.Location = new System.Drawing.Point(103, 60);
            this.zTextBox7.Name = "zTextBox7";
            this.zTextBox7.Size = new System.Drawing.Size(66, 19);
            this.zTextBox7.TabIndex = 2;
            // 
            // zTextBox6
            // 
            this.zTextBox6.DataSource = this.zEntitySourceGenel;
            this.zTextBox6.FieldName = "HGenelCerrahi";
            this.zTextBox6.Location = new System.Drawing.Point(103, 42);
            this.zTextBox6.Name = "zTextBox6";
            this.zTextBox6.Size = new System.Drawing.Size(66, 19);
            this.zTextBox6.TabIndex = 1;
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "HIcHastaliklari";
            this.zTextBox5.Location = new System.Drawing.Point(103, 24);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.Size = new System.Drawing.Size(66, 19);
            this.zTextBox5.TabIndex = 0;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "HastaneAdi";
            this.zTextBox1.Location = new System.Drawing.Point(458, 260);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(286, 19);
            this.zTextBox1.TabIndex = 3;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Il";
            this.zTextBox2.Location = new System.Drawing.Point(458, 278);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(286, 19);
            this.zTextBox2.TabIndex = 4;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Yili";
            this.zTextBox3.Location = new System.Drawing.Point(458, 296);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(46, 19);
            this.zTextBox3.TabIndex = 5;
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "Donem";
            this.zTextBox4.Location = new System.Drawing.Point(458, 314);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.Size = new System.Drawing.Size(193, 19);
            this.zTextBox4.TabIndex = 6;
            // 
            // zGroupBox2
            // 
            this.zGroupBox2.Controls.Add(this.zTextBox24);
            this.zGroupBox2.Controls.Add(this.zTextBox25);
            this.zGroupBox2.Controls.Add(this.zTextBox26);
            this.zGroupBox2.Controls.Add(this.zTextBox27);
            this.zGroupBox2.Controls.Add(this.zTextBox51);
            this.zGroupBox2.Controls.Add(this.zTextBox52);
            this.zGroupBox2.Controls.Add(this.zTextBox53);
            this.zGroupBox2.Controls.Add(this.zTextBox54);
            this.zGroupBox2.Controls.Add(this.zTextBox55);
            this.zGroupBox2.Controls.Add(this.zLabel46);
            this.zGroupBox2.Controls.Add(this.zLabel47);
            this.zGroupBox2.Controls.Add(this.zLabel48);
            this.zGroupBox2.Controls.Add(this.zLabel49);
            this.zGroupBox2.Controls.Add(this.zLabel50);
            this.zGroupBox2.Controls.Add(this.zLabel51);
            this.zGroupBox2.Controls.Add(this.zLabel53);
            this.zGroupBox2.Controls.Add(this.zLabel54);
            this.zGroupBox2.Controls.Add(this.zLabel55);
            this.zGroupBox2.Controls.Add(this.zTextBox46);
            this.zGroupBox2.Controls.Add(this.zTextBox47);
            this.zGroupBox2.Controls.Add(this.zTextBox48);
            this.zGroupBox2.Controls.Add(this.zTextBox49);
            this.zGroupBox2.Controls.Add(this.zTextBox50);
            this.zGroupBox2.Controls.Add(this.zTextBox28);
            this.zGroupBox2.Controls.Add(this.zTextBox29);
            this.zGroupBox2.Controls.Add(this.zTextBox30);
            this.zGroupBox2.Controls.Add(this.zTextBox31);
            this.zGroupBox2.Controls.Add(this.zTextBox32);
            this.zGroupBox2.Controls.Add(this.zLabel26);
            this.zGroupBox2.Controls.Add(this.zLabel27);
            this.zGroupBox2.Controls.Add(this.zLabel28);
            this.zGroupBox2.Controls.Add(this.zLabel29);
            this.zGroupBox2.Controls.Add(this.zLabel30);
            this.zGroupBox2.Controls.Add(this.zLabel31);
            this.zGroupBox2.Controls.Add(this.zLabel32);
            this.zGroupBox2.Controls.Add(this.zLabel34);
            this.zGroupBox2.Controls.Add(this.zLabel35);
            this.zGroupBox2.Controls.Add(this.zLabel39);
            this.zGroupBox2.Location = new System.Drawing.Point(389, 38);
            this.zGroupBox2.Name = "zGroupBox2";
            this.zGroupBox2.Size = new System.Drawing.Size(355, 219);
            this.zGroupBox2.TabIndex = 1;
            this.zGroupBox2.TabStop = false;
            this.zGroupBox2.Text = "Diğer Sağlık Personeli";
            // 
            // zTextBox24
            // 
            this.zTextBox24.DataSource = this.zEntitySourceGenel;
            this.zTextBox24.FieldName = "SDiger";
            this.zTextBox24.Location = new System.Drawing.Point(274, 163);
            this.zTextBox24.Name = "zTextBox24";
            this.zTextBox24.Size = new System.Drawing.Size(66, 19);
            this.zTextBox24.TabIndex = 18;
            // 
            // zTextBox25
            // 
            this.zTextBox25.DataSource = this.zEntitySourceGenel;
            this.zTextBox25.FieldName = "SOrtoTek";
            this.zTextBox25.Location = new System.Drawing.Point(274, 145);
            this.zTextBox25.Name = "zTextBox25";
            this.zTextBox25.Size = new System.Drawing.Size(66, 19);
            this.zTextBox25.TabIndex = 17;
            // 
            // zTextBox26
            // 
            this.zTextBox26.DataSource = this.zEntitySourceGenel;
            this.zTextBox26.FieldName = "SFtrTek";
            this.zTextBox26.Location = new System.Drawing.Point(274, 127);
            this.zTextBox26.Name = "zTextBox26";
            this.zTextBox26.Size = new System.Drawing.Size(66, 19);
            this.zTextBox26.TabIndex = 16;
            // 
            // zTextBox27
            // 
            this.zTextBox27.DataSource = this.zEntitySourceGenel;
            this.zTextBox27.FieldName = "SDisProTek";
            this.zTextBox27.Location = new System.Drawing.Point(274, 109);
            this.zTextBox27.Name = "zTextBox27";
            this.zTextBox27.Size = new System.Drawing.Size(66, 19);
            this.zTextBox27.TabIndex = 15;
            // 
            // zTextBox51
            // 
            this.zTextBox51.DataSource = this.zEntitySourceGenel;
            this.zTextBox51.FieldName = "SRontTek";
            this.zTextBox51.Location = new System.Drawing.Point(274, 91);
            this.zTextBox51.Name = "zTextBox51";
            this.zTextBox51.Size = new System.Drawing.Size(66, 19);
            this.zTextBox51.TabIndex = 14;
            // 
            // zTextBox52
            // 
            this.zTextBox52.DataSource = this.zEntitySourceGenel;
            this.zTextBox52.FieldName = "SLabTek";
            this.zTextBox52.Location = new System.Drawing.Point(274, 73);
            this.zTextBox52.Name = "zTextBox52";
            this.zTextBox52.Size = new System.Drawing.Size(66, 19);
            this.zTextBox52.TabIndex = 13;
            // 
            // zTextBox53
            // 
            this.zTextBox53.DataSource = this.zEntitySourceGenel;
            this.zTextBox53.FieldName = "SAmlTek";
            this.zTextBox53.Location = new System.Drawing.Point(274, 55);
            this.zTextBox53.Name = "zTextBox53";
            this.zTextBox53.Size = new System.Drawing.Size(66, 19);
            this.zTextBox53.TabIndex = 12;
            // 
            // zTextBox54
            // 
            this.zTextBox54.DataSource = this.zEntitySourceGenel;
            this.zTextBox54.FieldName = "SAnestesiTek";
            this.zTextBox54.Location = new System.Drawing.Point(274, 37);
            this.zTextBox54.Name = "zTextBox54";
            this.zTextBox54.Size = new System.Drawing.Size(66, 19);
            this.zTextBox54.TabIndex = 11;
            // 
            // zTextBox55
            // 
            this.zTextBox55.DataSource = this.zEntitySourceGenel;
            this.zTextBox55.FieldName = "SEbe";
            this.zTextBox55.Location = new System.Drawing.Point(274, 19);
            this.zTextBox55.Name = "zTextBox55";
            this.zTextBox55.Size = new System.Drawing.Size(66, 19);
            this.zTextBox55.TabIndex = 10;
            // 
            // zLabel46
            // 
            this.zLabel46.Location = new System.Drawing.Point(182, 23);
            this.zLabel46.Name = "zLabel46";
            this.zLabel46.Size = new System.Drawing.Size(26, 13);
            this.zLabel46.TabIndex = 43;
            this.zLabel46.Text = "Ebe";
            // 
            // zLabel47
            // 
            this.zLabel47.Location = new System.Drawing.Point(182, 43);
            this.zLabel47.Name = "zLabel47";
            this.zLabel47.Size = new System.Drawing.Size(78, 13);
            this.zLabel47.TabIndex = 42;
            this.zLabel47.Text = "Anestezi Tekn.";
            // 
            // zLabel48
            // 
            this.zLabel48.Location = new System.Drawing.Point(182, 61);
            this.zLabel48.Name = "zLabel48";
            this.zLabel48.Size = new System.Drawing.Size(71, 13);
            this.zLabel48.TabIndex = 45;
            this.zLabel48.Text = "Ameliyat Tek.";
            // 
            // zLabel49
            // 
            this.zLabel49.Location = new System.Drawing.Point(182, 79);
            this.zLabel49.Name = "zLabel49";
            this.zLabel49.Size = new System.Drawing.Size(56, 13);
            this.zLabel49.TabIndex = 44;
            this.zLabel49.Text = "Labo.Tek.";
            // 
            // zLabel50
            // 
            this.zLabel50.Location = new System.Drawing.Point(182, 97);
            this.zLabel50.Name = "zLabel50";
            this.zLabel50.Size = new System.Drawing.Size(55, 13);
            this.zLabel50.TabIndex = 47;
            this.zLabel50.Text = "Rönt.Tek.";
            // 
            // zLabel51
            // 
            this.zLabel51.Location = new System.Drawing.Point(182, 169);
            this.zLabel51.Name = "zLabel51";
            this.zLabel51.Size = new System.Drawing.Size(32, 13);
            this.zLabel51.TabIndex = 46;
            this.zLabel51.Text = "Diğer";
            // 
            // zLabel53
            // 
            this.zLabel53.Location = new System.Drawing.Point(182, 115);
            this.zLabel53.Name = "zLabel53";
            this.zLabel53.Size = new System.Drawing.Size(69, 13);
            this.zLabel53.TabIndex = 48;
            this.zLabel53.Text = "Diş Prot.Tek.";
            // 
            // zLabel54
            // 
            this.zLabel54.Location = new System.Drawing.Point(182, 132);
            this.zLabel54.Name = "zLabel54";
            this.zLabel54.Size = new System.Drawing.Size(75, 13);
            this.zLabel54.TabIndex = 50;
            this.zLabel54.Text = "Fizik Ted.Tek.";
            // 
            // zLabel55
            // 
            this.zLabel55.Location = new System.Drawing.Point(182, 149);
            this.zLabel55.Name = "zLabel55";
            this.zLabel55.Size = new System.Drawing.Size(46, 13);
            this.zLabel55.TabIndex = 51;
            this.zLabel55.Text = "Ort.Tek.";
            // 
            // zTextBox46
            // 
            this.zTextBox46.DataSource = this.zEntitySourceGenel;
            this.zTextBox46.FieldName = "STTeknolog";
            this.zTextBox46.Location = new System.Drawing.Point(103, 186);
            this.zTextBox46.Name = "zTextBox46";
            this.zTextBox46.Size = new System.Drawing.Size(66, 19);
            this.zTextBox46.TabIndex = 9;
            // 
            // zTextBox47
            // 
            this.zTextBox47.DataSource = this.zEntitySourceGenel;
            this.zTextBox47.FieldName = "SPsiokolog";
            this.zTextBox47.Location = new System.Drawing.Point(103, 168);
            this.zTextBox47.Name = "zTextBox47";
            this.zTextBox47.Size = new System.Drawing.Size(66, 19);
            this.zTextBox47.TabIndex = 8;
            // 
            // zTextBox48
            // 
            this.zTextBox48.DataSource = this.zEntitySourceGenel;
            this.zTextBox48.FieldName = "SEbeHemsire";
            this.zTextBox48.Location = new System.Drawing.Point(103, 150);
            this.zTextBox48.Name = "zTextBox48";
            this.zTextBox48.Size = new System.Drawing.Size(66, 19);
            this.zTextBox48.TabIndex = 7;
            // 
            // zTextBox49
            // 
            this.zTextBox49.DataSource = this.zEntitySourceGenel;
            this.zTextBox49.FieldName = "SHemsire";
            this.zTextBox49.Location = new System.Drawing.Point(103, 132);
            this.zTextBox49.Name = "zTextBox49";
            this.zTextBox49.Size = new System.Drawing.Size(66, 19);
            this.zTextBox49.TabIndex = 6;
            // 
            // zTextBox50
            // 
            this.zTextBox50.DataSource = this.zEntitySourceGenel;
            this.zTextBox50.FieldName = "SSosCalis";
            this.zTextBox50.Location = new System.Drawing.Point(103, 114);
            this.zTextBox50.Name = "zTextBox50";
            this.zTextBox50.Size = new System.Drawing.Size(66, 19);
            this.zTextBox50.TabIndex = 5;
            // 
            // zTextBox28
            // 
            this.zTextBox28.DataSource = this.zEntitySourceGenel;
            this.zTextBox28.FieldName = "SBiyolog";
            this.zTextBox28.Location = new System.Drawing.Point(103, 96);
            this.zTextBox28.Name = "zTextBox28";
            this.zTextBox28.Size = new System.Drawing.Size(66, 19);
            this.zTextBox28.TabIndex = 4;
            // 
            // zTextBox29
            // 
            this.zTextBox29.DataSource = this.zEntitySourceGenel;
            this.zTextBox29.FieldName = "SDiyetisyen";
            this.zTextBox29.Location = new System.Drawing.Point(103, 78);
            this.zTextBox29.Name = "zTextBox29";
            this.zTextBox29.Size = new System.Drawing.Size(66, 19);
            this.zTextBox29.TabIndex = 3;
            // 
            // zTextBox30
            // 
            this.zTextBox30.DataSource = this.zEntitySourceGenel;
            this.zTextBox30.FieldName = "SFizyoterapist";
            this.zTextBox30.Location = new System.Drawing.Point(103, 60);
            this.zTextBox30.Name = "zTextBox30";
            this.zTextBox30.Size = new System.Drawing.Size(66, 19);
            this.zTextBox30.TabIndex = 2;
            // 
            // zTextBox31
            // 
            this.zTextBox31.DataSource = this.zEntitySourceGenel;
            this.zTextBox31.FieldName = "SEczaci";
            this.zTextBox31.Location = new System.Drawing.Point(103, 42);
            this.zTextBox31.Name = "zTextBox31";
            this.zTextBox31.Size = new System.Drawing.Size(66, 19);
            this.zTextBox31.TabIndex = 1;
            // 
            // zTextBox32
            // 
            this.zTextBox32.DataSource = this.zEntitySourceGenel;
            this.zTextBox32.FieldName = "SDis";
            this.zTextBox32.Location = new System.Drawing.Point(103, 24);
            this.zTextBox32.Name = "zTextBox32";
            this.zTextBox32.Size = new System.Drawing.Size(66, 19);
            this.zTextBox32.TabIndex = 0;
            // 
            // zLabel26
            // 
            this.zLabel26.Location = new System.Drawing.Point(11, 28);
            this.zLabel26.Name = "zLabel26";
            this.zLabel26.Size = new System.Drawing.Size(57, 13);
            this.zLabel26.TabIndex = 5;
            this.zLabel26.Text = "Diş Hekimi";
            // 
            // zLabel27
            // 
            this.zLabel27.Location = new System.Drawing.Point(11, 48);
            this.zLabel27.Name = "zLabel27";
            this.zLabel27.Size = new System.Drawing.Size(39, 13);
            this.zLabel27.TabIndex = 4;
            this.zLabel27.Text = "Eczacı";
            // 
            // zLabel28
            // 
            this.zLabel28.Location = new System.Drawing.Point(11, 66);
            this.zLabel28.Name = "zLabel28";
            this.zLabel28.Size = new System.Drawing.Size(59, 13);
            this.zLabel28.TabIndex = 7;
            this.zLabel28.Text = "Fizyoterpist";
            // 
            // zLabel29
            // 
            this.zLabel29.Location = new System.Drawing.Point(11, 84);
            this.zLabel29.Name = "zLabel29";
            this.zLabel29.Size = new System.Drawing.Size(55, 13);
            this.zLabel29.TabIndex = 6;
            this.zLabel29.Text = "Diyetisyen";
            // 
            // zLabel30
            // 
            this.zLabel30.Location = new System.Drawing.Point(11, 102);
            this.zLabel30.Name = "zLabel30";
            this.zLabel30.Size = new System.Drawing.Size(41, 13);
            this.zLabel30.TabIndex = 9;
            this.zLabel30.Text = "Biyolog";
            // 
            // zLabel31
            // 
            this.zLabel31.Location = new System.Drawing.Point(11, 174);
            this.zLabel31.Name = "zLabel31";
            this.zLabel31.Size = new System.Drawing.Size(47, 13);
            this.zLabel31.TabIndex = 8;
            this.zLabel31.Text = "Psikolog";
            // 
            // zLabel32
            // 
            this.zLabel32.Location = new System.Drawing.Point(11, 192);
            this.zLabel32.Name = "zLabel32";
            this.zLabel32.Size = new System.Drawing.Size(62, 13);
            this.zLabel32.TabIndex = 11;
            this.zLabel32.Text = "T.Teknolog";
            // 
            // zLabel34
            // 
            this.zLabel34.Location = new System.Drawing.Point(11, 120);
            this.zLabel34.Name = "zLabel34";
            this.zLabel34.Size = new System.Drawing.Size(53, 13);
            this.zLabel34.TabIndex = 10;
            this.zLabel34.Text = "Sos.Çalış.";
            // 
            // zLabel35
            // 
            this.zLabel35.Location = new System.Drawing.Point(11, 137);
            this.zLabel35.Name = "zLabel35";
            this.zLabel35.Size = new System.Drawing.Size(45, 13);
            this.zLabel35.TabIndex = 13;
            this.zLabel35.Text = "Hemşire";
            // 
            // zLabel39
            // 
            this.zLabel39.Location = new System.Drawing.Point(11, 154);
            this.zLabel39.Name = "zLabel39";
            this.zLabel39.Size = new System.Drawing.Size(67, 13);
            this.zLabel39.TabIndex = 14;
            this.zLabel39.Text = "Ebe Hemşire";
            // 
            // zGroupBox3
            // 
            this.zGroupBox3.Controls.Add(this.zTextBox23);
            this.zGroupBox3.Controls.Add(this.zTextBox56);
            this.zGroupBox3.Controls.Add(this.zTextBox57);
            this.zGroupBox3.Controls.Add(this.zTextBox58);
            this.zGroupBox3.Controls.Add(this.zLabel52);
            this.zGroupBox3.Controls.Add(this.zLabel56);
            this.zGroupBox3.Controls.Add(this.zLabel57);
            this.zGroupBox3.Controls.Add(this.zLabel58);
            this.zGroupBox3.Controls.Add(this.zTextBox34);
            this.zGroupBox3.Controls.Add(this.zTextBox35);
            this.zGroupBox3.Controls.Add(this.zTextBox36);
            this.zGroupBox3.Controls.Add(this.zTextBox37);
            this.zGroupBox3.Controls.Add(this.zTextBox38);
            this.zGroupBox3.Controls.Add(this.zLabel33);
            this.zGroupBox3.Controls.Add(this.zLabel36);
            this.zGroupBox3.Controls.Add(this.zLabel37);
            this.zGroupBox3.Controls.Add(this.zLabel38);
            this.zGroupBox3.Controls.Add(this.zLabel40);
            this.zGroupBox3.Location = new System.Drawing.Point(777, 38);
            this.zGroupBox3.Name = "zGroupBox3";
            this.zGroupBox3.Size = new System.Drawing.Size(227, 218);
            this.zGroupBox3.TabIndex = 2;
            this.zGroupBox3.TabStop = false;
            this.zGroupBox3.Text = "Genel İdari ve Diğer Personeller";
            // 
            // zTextBox23
            // 
            this.zTextBox23.DataSource = this.zEntitySourceGenel;
            this.zTextBox23.FieldName = "IDiger";
            this.zTextBox23.Location = new System.Drawing.Point(103, 167);
            this.zTextBox23.Name = "zTextBox23";
            this.zTextBox23.Size = new System.Drawing.Size(66, 19);
            this.zTextBox23.TabIndex = 8;
            // 
            // zTextBox56
            // 
            this.zTextBox56.DataSource = this.zEntitySourceGenel;
            this.zTextBox56.FieldName = "IImam";
            this.zTextBox56.Location = new System.Drawing.Point(103, 149);
            this.zTextBox56.Name = "zTextBox56";
            this.zTextBox56.Size = new System.Drawing.Size(66, 19);
            this.zTextBox56.TabIndex = 7;
            // 
            // zTextBox57
            // 
            this.zTextBox57.DataSource = this.zEntitySourceGenel;
            this.zTextBox57.FieldName = "ITeknisyen";
            this.zTextBox57.Location = new System.Drawing.Point(103, 131);
            this.zTextBox57.Name = "zTextBox57";
            this.zTextBox57.Size = new System.Drawing.Size(66, 19);
            this.zTextBox57.TabIndex = 6;
            // 
            // zTextBox58
            // 
            this.zTextBox58.DataSource = this.zEntitySourceGenel;
            this.zTextBox58.FieldName = "IMuhendis";
            this.zTextBox58.Location = new System.Drawing.Point(103, 113);
            this.zTextBox58.Name = "zTextBox58";
            this.zTextBox58.Size = new System.Drawing.Size(66, 19);
            this.zTextBox58.TabIndex = 5;
            // 
            // zLabel52
            // 
            this.zLabel52.Location = new System.Drawing.Point(6, 119);
            this.zLabel52.Name = "zLabel52";
            this.zLabel52.Size = new System.Drawing.Size(53, 13);
            this.zLabel52.TabIndex = 32;
            this.zLabel52.Text = "Mühendis";
            // 
            // zLabel56
            // 
            this.zLabel56.Location = new System.Drawing.Point(6, 137);
            this.zLabel56.Name = "zLabel56";
            this.zLabel56.Size = new System.Drawing.Size(56, 13);
            this.zLabel56.TabIndex = 34;
            this.zLabel56.Text = "Teknisyen";
            // 
            // zLabel57
            // 
            this.zLabel57.Location = new System.Drawing.Point(6, 155);
            this.zLabel57.Name = "zLabel57";
            this.zLabel57.Size = new System.Drawing.Size(67, 13);
            this.zLabel57.TabIndex = 33;
            this.zLabel57.Text = "İmam Gassal";
            // 
            // zLabel58
            // 
            this.zLabel58.Location = new System.Drawing.Point(6, 173);
            this.zLabel58.Name = "zLabel58";
            this.zLabel58.Size = new System.Drawing.Size(32, 13);
            this.zLabel58.TabIndex = 35;
            this.zLabel58.Text = "Diğer";
            // 
            // zTextBox34
            // 
            this.zTextBox34.DataSource = this.zEntitySourceGenel;
            this.zTextBox34.FieldName = "IHizmetli";
            this.zTextBox34.Location = new System.Drawing.Point(103, 96);
            this.zTextBox34.Name = "zTextBox34";
            this.zTextBox34.Size = new System.Drawing.Size(66, 19);
            this.zTextBox34.TabIndex = 4;
            // 
            // zTextBox35
            // 
            this.zTextBox35.DataSource = this.zEntitySourceGenel;
            this.zTextBox35.FieldName = "ISofor";
            this.zTextBox35.Location = new System.Drawing.Point(103, 78);
            this.zTextBox35.Name = "zTextBox35";
            this.zTextBox35.Size = new System.Drawing.Size(66, 19);
            this.zTextBox35.TabIndex = 3;
            // 
            // zTextBox36
            // 
            this.zTextBox36.DataSource = this.zEntitySourceGenel;
            this.zTextBox36.FieldName = "IMemur";
            this.zTextBox36.Location = new System.Drawing.Point(103, 60);
            this.zTextBox36.Name = "zTextBox36";
            this.zTextBox36.Size = new System.Drawing.Size(66, 19);
            this.zTextBox36.TabIndex = 2;
            // 
            // zTextBox37
            // 
            this.zTextBox37.DataSource = this.zEntitySourceGenel;
            this.zTextBox37.FieldName = "IMudurYrd";
            this.zTextBox37.Location = new System.Drawing.Point(103, 42);
            this.zTextBox37.Name = "zTextBox37";
            this.zTextBox37.Size = new System.Drawing.Size(66, 19);
            this.zTextBox37.TabIndex = 1;
            // 
            // zTextBox38
            // 
            this.zTextBox38.DataSource = this.zEntitySourceGenel;
            this.zTextBox38.FieldName = "IMudur";
            this.zTextBox38.Location = new System.Drawing.Point(103, 24);
            this.zTextBox38.Name = "zTextBox38";
            this.zTextBox38.Size = new System.Drawing.Size(66, 19);
            this.zTextBox38.TabIndex = 0;
            // 
            // zLabel33
            // 
            this.zLabel33.Location = new System.Drawing.Point(6, 28);
            this.zLabel33.Name = "zLabel33";
            this.zLabel33.Size = new System.Drawing.Size(86, 13);
            this.zLabel33.TabIndex = 5;
            this.zLabel33.Text = "Hastane Müdürü";
            // 
            // zLabel36
            // 
            this.zLabel36.Location = new System.Drawing.Point(6, 48);
            this.zLabel36.Name = "zLabel36";
            this.zLabel36.Size = new System.Drawing.Size(65, 13);
            this.zLabel36.TabIndex = 4;
            this.zLabel36.Text = "Müdür Yard.";
            // 
            // zLabel37
            // 
            this.zLabel37.Location = new System.Drawing.Point(6, 66);
            this.zLabel37.Name = "zLabel37";
            this.zLabel37.Size = new System.Drawing.Size(39, 13);
            this.zLabel37.TabIndex = 7;
            this.zLabel37.Text = "Memur";
            // 
            // zLabel38
            // 
            this.zLabel38.Location = new System.Drawing.Point(6, 84);
            this.zLabel38.Name = "zLabel38";
            this.zLabel38.Size = new System.Drawing.Size(32, 13);
            this.zLabel38.TabIndex = 6;
            this.zLabel38.Text = "Şoför";
            // 
            // zLabel40
            // 
            this.zLabel40.Location = new System.Drawing.Point(6, 102);
            this.zLabel40.Name = "zLabel40";
            this.zLabel40.Size = new System.Drawing.Size(43, 13);
            this.zLabel40.TabIndex = 9;
            this.zLabel40.Text = "Hizmetli";
            // 
            // zTextBox19
            // 
            this.zTextBox19.DataSource = this.zEntitySourceGenel;
            this.zTextBox19.FieldName = "Aylar";
            this.zTextBox19.Location = new System.Drawing.Point(560, 296);
            this.zTextBox19.Name = "zTextBox19";
            this.zTextBox19.Size = new System.Drawing.Size(91, 19);
            this.zTextBox19.TabIndex = 7;
            // 
            // zLabel18
            // 
            this.zLabel18.AutoSize = false;
            this.zLabel18.Location = new System.Drawing.Point(524, 299);
            this.zLabel18.Name = "zLabel18";
            this.zLabel18.Size = new System.Drawing.Size(30, 11);
            this.zLabel18.TabIndex = 43;
            this.zLabel18.Text = "Aylar";
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ServisGrupClm,
            this.KadroYatakSayisiClm,
            this.MevcutYatakSayisiClm,
            this.PoliklinikSayisiClm,
            this.YatanHastaSayisiClm,
            this.UcretisizTaburcuSayisiClm,
            this.UcretsizOlenSayisiClm,
            this.UcretsizYatilanGunSayisi,
            this.UcretliTaburcuSayisiClm,
            this.UcretliOlenSayisiClm,
            this.UcretliYatilanGunSayisiClm,
            this.ToplamTaburcuSayisiClm,
            this.ToplamOlenSayisiClm,
            this.ToplamYatilanGunSayisiClm,
            this.BuyukAmeliyatSayisiClm,
            this.OrtaAmeliyatSayisiClm,
            this.KucukAmeliyatSayisiClm,
            this.NormalDogumSayisiClm,
            this.MudahaleliDogumSayisiClm,
            this.HasOrGunKalClm,
            this.YatakIsgalOraniClm});
            this.zEditGrid1.Location = new System.Drawing.Point(5, 346);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(1007, 266);
            this.zEditGrid1.TabIndex = 45;
            this.zEditGrid1.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGrid1_SelectBefore);
            // 
            // zCommandBilgileriTopla
            // 
            this.zCommandBilgileriTopla.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandBilgileriTopla.Name = "zCommandBilgileriTopla";
            this.zCommandBilgileriTopla.ParentForm = this;
            this.zCommandBilgileriTopla.ShowSplash = true;
            this.zCommandBilgileriTopla.Tag = null;
            this.zCommandBilgileriTopla.Text = "Bilgileri Topla";
            // 
            // zCommandYazdir
            // 
            this.zCommandYazdir.IconImage = global::ZaltaRio.Properties.Resources.print;
            this.zCommandYazdir.Name = "zCommandYazdir";
            this.zCommandYazdir.ParentForm = this;
            this.zCommandYazdir.Tag = null;
            this.zCommandYazdir.Text = "Yazdır";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandBilgileriTopla;
            this.zButton1.Location = new System.Drawing.Point(780, 262);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(138, 23);
            this.zButton1.TabIndex = 46;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandYazdir;
            this.zButton2.Location = new System.Drawing.Point(934, 262);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(70, 30);
            this.zButton2.TabIndex = 47;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandSifirla;
            this.zButton3.Location = new System.Drawing.Point(780, 292);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(138, 23);
            this.zButton3.TabIndex = 48;
            // 
            // zCommandSifirla
            // 
            this.zCommandSifirla.Name = "zCommandSifirla";
            this.zCommandSifirla.ParentForm = this;
            this.zCommandSifirla.Tag = null;
            this.zCommandSifirla.Text = "Aşağıdaki Değerleri Sıfırla";
            // 
            // FormElliAltiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zEditGrid1);
            this.Controls.Add(this.zTextBox19);
            this.Controls.Add(this.zLabel18);
            this.Controls.Add(this.zGroupBox3);
            this.Controls.Add(this.zGroupBox2);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zGroupBox1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "FormElliAltiEditForm";
            this.Text = "Form56";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.zGroupBox2.ResumeLayout(false);
            this.zGroupBox2.PerformLayout();
            this.zGroupBox3.ResumeLayout(false);
            this.zGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZLabel zLabel15;
        private CoreControls.Controls.ZLabel zLabel16;
        private CoreControls.Controls.ZLabel zLabel17;
        private CoreControls.Controls.ZLabel zLabel19;
        private CoreControls.Controls.ZGroupBox zGroupBox1;
        private CoreControls.Controls.ZTextBox zTextBox11;
        private CoreControls.Controls.ZTextBox zTextBox10;
        private CoreControls.Controls.ZTextBox zTextBox9;
        private CoreControls.Controls.ZTextBox zTextBox8;
        private CoreControls.Controls.ZTextBox zTextBox7;
        private CoreControls.Controls.ZTextBox zTextBox6;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZTextBox zTextBox12;
        private CoreControls.Controls.ZTextBox zTextBox13;
        private CoreControls.Controls.ZTextBox zTextBox14;
        private CoreControls.Controls.ZTextBox zTextBox15;
        private CoreControls.Controls.ZTextBox zTextBox16;
        private CoreControls.Controls.ZTextBox zTextBox17;
        private CoreControls.Controls.ZTextBox zTextBox18;
        private CoreControls.Controls.ZLabel zLabel20;
        private CoreControls.Controls.ZLabel zLabel21;
        private CoreControls.Controls.ZLabel zLabel22;
        private CoreControls.Controls.ZLabel zLabel23;
        private CoreControls.Controls.ZLabel zLabel24;
        private CoreControls.Controls.ZLabel zLabel25;
        private CoreControls.Controls.ZLabel zLabel41;
        private CoreControls.Controls.ZLabel zLabel42;
        private CoreControls.Controls.ZLabel zLabel43;
        private CoreControls.Controls.ZLabel zLabel44;
        private CoreControls.Controls.ZLabel zLabel45;
        private CoreControls.Controls.ZTextBox zTextBox20;
        private CoreControls.Controls.ZTextBox zTextBox21;
        private CoreControls.Controls.ZTextBox zTextBox22;
        private CoreControls.Controls.ZTextBox zTextBox33;
        private CoreControls.Controls.ZTextBox zTextBox39;
        private CoreControls.Controls.ZTextBox zTextBox40;
        private CoreControls.Controls.ZTextBox zTextBox41;
        private CoreControls.Controls.ZTextBox zTextBox42;
        private CoreControls.Controls.ZTextBox zTextBox43;
        private CoreControls.Controls.ZTextBox zTextBox44;
        private CoreControls.Controls.ZTextBox zTextBox45;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZGroupBox zGroupBox2;
        private CoreControls.Controls.ZTextBox zTextBox24;
        private CoreControls.Controls.ZTextBox zTextBox25;
        private CoreControls.Controls.ZTextBox zTextBox26;
        private CoreControls.Controls.ZTextBox zTextBox27;
        private CoreControls.Controls.ZTextBox zTextBox51;
        private CoreControls.Controls.ZTextBox zTextBox52;
        private CoreControls.Controls.ZTextBox zTextBox53;
        private CoreControls.Controls.ZTextBox zTextBox54;
        private CoreControls.Controls.ZTextBox zTextBox55;
        private CoreControls.Controls.ZLabel zLabel46;
        private CoreControls.Controls.ZLabel zLabel47;
        private CoreControls.Controls.ZLabel zLabel48;
        private CoreControls.Controls.ZLabel zLabel49;
        private CoreControls.Controls.ZLabel zLabel50;
        private CoreControls.Controls.ZLabel zLabel51;
        private CoreControls.Controls.ZTextBox zTextBox23;
        private CoreControls.Controls.ZTextBox zTextBox56;
        private CoreControls.Controls.ZTextBox zTextBox57;
        private CoreControls.Controls.ZTextBox zTextBox58;
        private CoreControls.Controls.ZLabel zLabel52;
        private CoreControls.Controls.ZLabel zLabel56;
        private CoreControls.Controls.ZLabel zLabel57;
        private CoreControls.Controls.ZLabel zLabel58;
        private CoreControls.Controls.ZLabel zLabel53;
        private CoreControls.Controls.ZLabel zLabel54;
        private CoreControls.Controls.ZLabel zLabel55;
        private CoreControls.Controls.ZTextBox zTextBox46;
        private CoreControls.Controls.ZTextBox zTextBox47;
        private CoreControls.Controls.ZTextBox zTextBox48;
        private CoreControls.Controls.ZTextBox zTextBox49;
        private CoreControls.Controls.ZTextBox zTextBox50;
        private CoreControls.Controls.ZTextBox zTextBox28;
        private CoreControls.Controls.ZTextBox zTextBox29;
        private CoreControls.Controls.ZTextBox zTextBox30;
        private CoreControls.Controls.ZTextBox zTextBox31;
        private CoreControls.Controls.ZTextBox zTextBox32;
        private CoreControls.Controls.ZLabel zLabel26;
        private CoreControls.Controls.ZLabel zLabel27;
        private CoreControls.Controls.ZLabel zLabel28;
        private CoreControls.Controls.ZLabel zLabel29;
        private CoreControls.Controls.ZLabel zLabel30;
        private CoreControls.Controls.ZLabel zLabel31;
        private CoreControls.Controls.ZLabel zLabel32;
        private CoreControls.Controls.ZLabel zLabel34;
        private CoreControls.Controls.ZLabel zLabel35;
        private CoreControls.Controls.ZLabel zLabel39;
        private CoreControls.Controls.ZGroupBox zGroupBox3;
        private CoreControls.Controls.ZTextBox zTextBox34;
        private CoreControls.Controls.ZTextBox zTextBox35;
        private CoreControls.Controls.ZTextBox zTextBox36;
        private CoreControls.Controls.ZTextBox zTextBox37;
        private CoreControls.Controls.ZTextBox zTextBox38;
        private CoreControls.Controls.ZLabel zLabel33;
        private CoreControls.Controls.ZLabel zLabel36;
        private CoreControls.Controls.ZLabel zLabel37;
        private CoreControls.Controls.ZLabel zLabel38;
        private CoreControls.Controls.ZLabel zLabel40;
        private CoreControls.Controls.ZTextBox zTextBox19;
        private CoreControls.Controls.ZLabel zLabel18;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZSelectTextColumn ServisGrupClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KadroYatakSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn MevcutYatakSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn PoliklinikSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn YatanHastaSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn UcretisizTaburcuSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn UcretsizOlenSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn UcretsizYatilanGunSayisi;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn UcretliTaburcuSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn UcretliOlenSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn UcretliYatilanGunSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamTaburcuSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamOlenSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamYatilanGunSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BuyukAmeliyatSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KucukAmeliyatSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn OrtaAmeliyatSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn NormalDogumSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn MudahaleliDogumSayisiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn HasOrGunKalClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn YatakIsgalOraniClm;
        private CoreControls.Controls.ZTextBox zTextBox59;
        private CoreControls.Controls.ZLabel zLabel59;
        private CoreControls.Controls.Comm.ZCommand zCommandBilgileriTopla;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.Comm.ZCommand zCommandYazdir;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.Comm.ZCommand zCommandSifirla;
    }
}
