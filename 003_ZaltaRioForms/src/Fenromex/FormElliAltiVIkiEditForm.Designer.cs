namespace ZaltaRio.Forms.Fenromex
{
    partial class FormElliAltiVIkiEditForm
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
            this.AmeliyatDClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.AmeliyatEClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.DogumSezeryanClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.AmeliyatAClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.AmeliyatCClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.AmeliyatBClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.NormalDogumSayisiClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.MudahaleliDogumSayisiClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.YatakDolulukOraniClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.ServisGrupClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.KadroYatakSayisiClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.PoliklinikSayisiClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.GBKemoterapiClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.GBRadyoterapiClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.GBDiyalizClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.GBDigerClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.TaburcuClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.OlenClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.YatilanGunClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zTextBox19 = new CoreControls.Controls.ZTextBox();
            this.zLabel18 = new CoreControls.Controls.ZLabel();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zCommandBilgileriTopla = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zCommandSifirla = new CoreControls.Controls.Comm.ZCommand();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandBilgileriTopla);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYazdir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSifirla);
            // 
            // AmeliyatDClm
            // 
            this.AmeliyatDClm.DataPropertyName = "AmeliyatD";
            this.AmeliyatDClm.HeaderText = "D Ameliyat";
            this.AmeliyatDClm.Name = "AmeliyatDClm";
            this.AmeliyatDClm.Width = 50;
            // 
            // AmeliyatEClm
            // 
            this.AmeliyatEClm.DataPropertyName = "AmeliyatE";
            this.AmeliyatEClm.HeaderText = "E Ameliyat";
            this.AmeliyatEClm.Name = "AmeliyatEClm";
            this.AmeliyatEClm.Width = 50;
            // 
            // DogumSezeryanClm
            // 
            this.DogumSezeryanClm.DataPropertyName = "DogumSezeryan";
            this.DogumSezeryanClm.HeaderText = "Sezeryan Sayısı";
            this.DogumSezeryanClm.Name = "DogumSezeryanClm";
            this.DogumSezeryanClm.Width = 50;
            // 
            // AmeliyatAClm
            // 
            this.AmeliyatAClm.DataPropertyName = "AmeliyatA";
            this.AmeliyatAClm.HeaderText = "A Ameliyat";
            this.AmeliyatAClm.Name = "AmeliyatAClm";
            this.AmeliyatAClm.Width = 50;
            // 
            // AmeliyatCClm
            // 
            this.AmeliyatCClm.DataPropertyName = "AmeliyatC";
            this.AmeliyatCClm.HeaderText = "C Ameliyat";
            this.AmeliyatCClm.Name = "AmeliyatCClm";
            this.AmeliyatCClm.Width = 50;
            // 
            // AmeliyatBClm
            // 
            this.AmeliyatBClm.DataPropertyName = "AmeliyatB";
            this.AmeliyatBClm.HeaderText = "B Ameliyat";
            this.AmeliyatBClm.Name = "AmeliyatBClm";
            this.AmeliyatBClm.Width = 50;
            // 
            // NormalDogumSayisiClm
            // 
            this.NormalDogumSayisiClm.DataPropertyName = "DogumNormal";
            this.NormalDogumSayisiClm.HeaderText = "Normal Doğum Sayısı";
            this.NormalDogumSayisiClm.Name = "NormalDogumSayisiClm";
            this.NormalDogumSayisiClm.Width = 50;
            // 
            // MudahaleliDogumSayisiClm
            // 
            this.MudahaleliDogumSayisiClm.DataPropertyName = "DogumMudahaleli";
            this.MudahaleliDogumSayisiClm.HeaderText = "Müdahaleli Doğum Sayısı";
            this.MudahaleliDogumSayisiClm.Name = "MudahaleliDogumSayisiClm";
            this.MudahaleliDogumSayisiClm.Width = 50;
            // 
            // YatakDolulukOraniClm
            // 
            this.YatakDolulukOraniClm.DataPropertyName = "YatakIsgalOrani";
            this.YatakDolulukOraniClm.HeaderText = "Yatak Doluluk Oranı";
            this.YatakDolulukOraniClm.Name = "YatakDolulukOraniClm";
            this.YatakDolulukOraniClm.Width = 50;
            // 
            // ServisGrupClm
            // 
            this.ServisGrupClm.DataPropertyName = "Servis";
            this.ServisGrupClm.DisplayField = "Adi";
            this.ServisGrupClm.HeaderText = "Servisi";
            this.ServisGrupClm.Name = "ServisGrupClm";
            this.ServisGrupClm.SearchProperty = "Adi";
            this.ServisGrupClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.ServisGrupClm.Width = 150;
            // 
            // KadroYatakSayisiClm
            // 
            this.KadroYatakSayisiClm.DataPropertyName = "Yatak";
            this.KadroYatakSayisiClm.HeaderText = "Yatak Sayısı";
            this.KadroYatakSayisiClm.Name = "KadroYatakSayisiClm";
            this.KadroYatakSayisiClm.Width = 40;
            // 
            // PoliklinikSayisiClm
            // 
            this.PoliklinikSayisiClm.DataPropertyName = "Poliklinik";
            this.PoliklinikSayisiClm.HeaderText = "Poliklinik Sayısı";
            this.PoliklinikSayisiClm.Name = "PoliklinikSayisiClm";
            this.PoliklinikSayisiClm.Width = 50;
            // 
            // GBKemoterapiClm
            // 
            this.GBKemoterapiClm.DataPropertyName = "GBKemoterapi";
            this.GBKemoterapiClm.HeaderText = "GünüBirlik Kemoterapi";
            this.GBKemoterapiClm.Name = "GBKemoterapiClm";
            this.GBKemoterapiClm.Width = 60;
            // 
            // GBRadyoterapiClm
            // 
            this.GBRadyoterapiClm.DataPropertyName = "GBRadyoterapi";
            this.GBRadyoterapiClm.HeaderText = "GünüBirlik Radyoterapi";
            this.GBRadyoterapiClm.Name = "GBRadyoterapiClm";
            this.GBRadyoterapiClm.Width = 60;
            // 
            // GBDiyalizClm
            // 
            this.GBDiyalizClm.DataPropertyName = "GBDiyaliz";
            this.GBDiyalizClm.HeaderText = "GünüBirlik Diyaliz";
            this.GBDiyalizClm.Name = "GBDiyalizClm";
            this.GBDiyalizClm.Width = 60;
            // 
            // GBDigerClm
            // 
            this.GBDigerClm.DataPropertyName = "GBDiger";
            this.GBDigerClm.HeaderText = "GünüBirlik Diğer";
            this.GBDigerClm.Name = "GBDigerClm";
            this.GBDigerClm.Width = 60;
            // 
            // TaburcuClm
            // 
            this.TaburcuClm.DataPropertyName = "Taburcu";
            this.TaburcuClm.HeaderText = "Taburcu Olan";
            this.TaburcuClm.Name = "TaburcuClm";
            this.TaburcuClm.Width = 50;
            // 
            // OlenClm
            // 
            this.OlenClm.DataPropertyName = "Olen";
            this.OlenClm.HeaderText = "Ölen Sayısı";
            this.OlenClm.Name = "OlenClm";
            this.OlenClm.Width = 50;
            // 
            // YatilanGunClm
            // 
            this.YatilanGunClm.DataPropertyName = "YatilanGun";
            this.YatilanGunClm.HeaderText = "Yatılan Gün Sayısı";
            this.YatilanGunClm.Name = "YatilanGunClm";
            this.YatilanGunClm.Width = 50;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(13, 40);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(47, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Hastane";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(13, 58);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(12, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "İl";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(13, 94);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(41, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "Dönem";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(13, 76);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(18, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "Yıl";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Kurum";
            this.zTextBox1.Location = new System.Drawing.Point(82, 34);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(438, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Il";
            this.zTextBox2.Location = new System.Drawing.Point(82, 52);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(193, 19);
            this.zTextBox2.TabIndex = 1;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Yil";
            this.zTextBox3.Location = new System.Drawing.Point(82, 70);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(46, 19);
            this.zTextBox3.TabIndex = 3;
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "Donem";
            this.zTextBox4.Location = new System.Drawing.Point(82, 88);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.Size = new System.Drawing.Size(193, 19);
            this.zTextBox4.TabIndex = 5;
            // 
            // zTextBox19
            // 
            this.zTextBox19.DataSource = this.zEntitySourceGenel;
            this.zTextBox19.FieldName = "Aylar";
            this.zTextBox19.Location = new System.Drawing.Point(184, 70);
            this.zTextBox19.Name = "zTextBox19";
            this.zTextBox19.Size = new System.Drawing.Size(91, 19);
            this.zTextBox19.TabIndex = 4;
            // 
            // zLabel18
            // 
            this.zLabel18.AutoSize = false;
            this.zLabel18.Location = new System.Drawing.Point(148, 72);
            this.zLabel18.Name = "zLabel18";
            this.zLabel18.Size = new System.Drawing.Size(30, 13);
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
            this.PoliklinikSayisiClm,
            this.GBKemoterapiClm,
            this.GBRadyoterapiClm,
            this.GBDiyalizClm,
            this.GBDigerClm,
            this.TaburcuClm,
            this.OlenClm,
            this.YatilanGunClm,
            this.AmeliyatAClm,
            this.AmeliyatBClm,
            this.AmeliyatCClm,
            this.AmeliyatDClm,
            this.AmeliyatEClm,
            this.NormalDogumSayisiClm,
            this.MudahaleliDogumSayisiClm,
            this.DogumSezeryanClm,
            this.YatakDolulukOraniClm});
            this.zEditGrid1.DegistirInceleVisible = false;
            this.zEditGrid1.EkleVisible = false;
            this.zEditGrid1.Location = new System.Drawing.Point(5, 113);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.ShowToolBar = true;
            this.zEditGrid1.Size = new System.Drawing.Size(1007, 499);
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
            this.zButton1.Location = new System.Drawing.Point(724, 30);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(138, 23);
            this.zButton1.TabIndex = 46;
            this.zButton1.Load += new System.EventHandler(this.zButton1_Load);
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandYazdir;
            this.zButton2.Location = new System.Drawing.Point(878, 30);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(70, 30);
            this.zButton2.TabIndex = 47;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandSifirla;
            this.zButton3.Location = new System.Drawing.Point(724, 60);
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
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "Ilce";
            this.zTextBox5.Location = new System.Drawing.Point(311, 52);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.Size = new System.Drawing.Size(209, 19);
            this.zTextBox5.TabIndex = 2;
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(281, 58);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(24, 13);
            this.zLabel5.TabIndex = 49;
            this.zLabel5.Text = "İlçe";
            // 
            // FormElliAltiVIkiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zEditGrid1);
            this.Controls.Add(this.zTextBox19);
            this.Controls.Add(this.zLabel18);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "FormElliAltiVIkiEditForm";
            this.Text = "Form56 Versiyon 2";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZTextBox zTextBox19;
        private CoreControls.Controls.ZLabel zLabel18;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZSelectTextColumn ServisGrupClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn KadroYatakSayisiClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn PoliklinikSayisiClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn GBKemoterapiClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn GBRadyoterapiClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn GBDiyalizClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn GBDigerClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn TaburcuClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn OlenClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn YatilanGunClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn AmeliyatAClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn AmeliyatCClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn AmeliyatBClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn NormalDogumSayisiClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn MudahaleliDogumSayisiClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn YatakDolulukOraniClm;
        private CoreControls.Controls.Comm.ZCommand zCommandBilgileriTopla;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.Comm.ZCommand zCommandYazdir;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.Comm.ZCommand zCommandSifirla;
        private CoreControls.Controls.Grid.ZNumericBoxColumn AmeliyatDClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn AmeliyatEClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn DogumSezeryanClm;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZLabel zLabel5;
    }
}
