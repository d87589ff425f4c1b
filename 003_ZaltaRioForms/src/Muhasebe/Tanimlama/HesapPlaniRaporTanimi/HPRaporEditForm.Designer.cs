namespace ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi
{
    partial class HPRaporEditForm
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
            this.TutarTipiClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTreeView = new CoreControls.Controls.ZTreeView();
            this.zEditGridHesapPlanlari = new CoreControls.Controls.Grid.ZEditGrid();
            this.zKomutlarTreeView = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.zCommandEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandDegistir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandSil = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zEntitySourceItem = new CoreControls.Controls.ZEntitySource(this.components);
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zCommandBaslikEkle = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // TutarTipiClm
            // 
            this.TutarTipiClm.DataPropertyName = "TutarTipi";
            this.TutarTipiClm.EnumName = "NordeZa.FisTutarTipi";
            this.TutarTipiClm.HeaderText = "Tutar Tipi";
            this.TutarTipiClm.Name = "TutarTipiClm";
            this.TutarTipiClm.Width = 150;
            // 
            // HesapPlaniClm
            // 
            this.HesapPlaniClm.DataPropertyName = "HesapPlani";
            this.HesapPlaniClm.DisplayField = "KisaAciklama";
            this.HesapPlaniClm.HeaderText = "Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.SearchProperty = "Kodu,Adi";
            this.HesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HesapPlaniClm.Width = 300;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(29, 44);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(54, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Rapor Adı";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(105, 38);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(356, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Aciklama";
            this.zTextBox2.Location = new System.Drawing.Point(105, 59);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(356, 19);
            this.zTextBox2.TabIndex = 3;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(29, 65);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(50, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Açıklama";
            // 
            // zTreeView
            // 
            this.zTreeView.Location = new System.Drawing.Point(32, 119);
            this.zTreeView.Name = "zTreeView";
            this.zTreeView.Size = new System.Drawing.Size(429, 461);
            this.zTreeView.TabIndex = 4;
            this.zTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.zTreeView_AfterSelect);
            // 
            // zEditGridHesapPlanlari
            // 
            this.zEditGridHesapPlanlari.AramaYapilsin = true;
            this.zEditGridHesapPlanlari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridHesapPlanlari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HesapPlaniClm,
            this.TutarTipiClm});
            this.zEditGridHesapPlanlari.Location = new System.Drawing.Point(482, 266);
            this.zEditGridHesapPlanlari.Name = "zEditGridHesapPlanlari";
            this.zEditGridHesapPlanlari.Size = new System.Drawing.Size(496, 314);
            this.zEditGridHesapPlanlari.TabIndex = 5;
            // 
            // zKomutlarTreeView
            // 
            this.zKomutlarTreeView.Komutlar.Add(this.zCommandEkle);
            this.zKomutlarTreeView.Komutlar.Add(this.zCommandDegistir);
            this.zKomutlarTreeView.Komutlar.Add(this.zCommandSil);
            this.zKomutlarTreeView.Komutlar.Add(this.zCommandBaslikEkle);
            this.zKomutlarTreeView.Name = "zKomutlarTreeView";
            // 
            // zCommandEkle
            // 
            this.zCommandEkle.Name = "zCommandEkle";
            this.zCommandEkle.ParentForm = this;
            this.zCommandEkle.Tag = null;
            this.zCommandEkle.Text = "Ekle";
            // 
            // zCommandDegistir
            // 
            this.zCommandDegistir.Name = "zCommandDegistir";
            this.zCommandDegistir.ParentForm = this;
            this.zCommandDegistir.Tag = null;
            this.zCommandDegistir.Text = "Değiştir";
            // 
            // zCommandSil
            // 
            this.zCommandSil.Name = "zCommandSil";
            this.zCommandSil.ParentForm = this;
            this.zCommandSil.Tag = null;
            this.zCommandSil.Text = "Sil";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandEkle;
            this.zButton1.Location = new System.Drawing.Point(32, 583);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(56, 25);
            this.zButton1.TabIndex = 6;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandBaslikEkle;
            this.zButton2.Location = new System.Drawing.Point(105, 583);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(104, 25);
            this.zButton2.TabIndex = 7;
            this.zButton2.Visible = false;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandSil;
            this.zButton3.Location = new System.Drawing.Point(405, 586);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(56, 25);
            this.zButton3.TabIndex = 8;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceItem;
            this.zTextBox3.FieldName = "Adi";
            this.zTextBox3.Location = new System.Drawing.Point(555, 119);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(423, 19);
            this.zTextBox3.TabIndex = 10;
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(479, 125);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(50, 13);
            this.zLabel3.TabIndex = 9;
            this.zLabel3.Text = "Alt Başlık";
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceItem;
            this.zTextBox4.FieldName = "FormulKey";
            this.zTextBox4.Location = new System.Drawing.Point(555, 144);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.Size = new System.Drawing.Size(61, 19);
            this.zTextBox4.TabIndex = 12;
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(479, 150);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(66, 13);
            this.zLabel4.TabIndex = 11;
            this.zLabel4.Text = "Formül Kodu";
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceItem;
            this.zTextBox5.FieldName = "Formul";
            this.zTextBox5.Location = new System.Drawing.Point(555, 169);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.Size = new System.Drawing.Size(423, 19);
            this.zTextBox5.TabIndex = 14;
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(479, 175);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(38, 13);
            this.zLabel5.TabIndex = 13;
            this.zLabel5.Text = "Formül";
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(481, 247);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(75, 13);
            this.zLabel6.TabIndex = 15;
            this.zLabel6.Text = "Hesap Planları";
            // 
            // zCommandBaslikEkle
            // 
            this.zCommandBaslikEkle.Name = "zCommandBaslikEkle";
            this.zCommandBaslikEkle.ParentForm = this;
            this.zCommandBaslikEkle.Tag = null;
            this.zCommandBaslikEkle.Text = "Başlık Ekle";
            // 
            // HPRaporEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zEditGridHesapPlanlari);
            this.Controls.Add(this.zTreeView);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "HPRaporEditForm";
            this.Text = "Hesap Planı Dinamik Rapor";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTreeView zTreeView;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridHesapPlanlari;
        private CoreControls.Controls.Comm.ZKomutlar zKomutlarTreeView;
        private CoreControls.Controls.Comm.ZCommand zCommandEkle;
        private CoreControls.Controls.Comm.ZCommand zCommandDegistir;
        private CoreControls.Controls.Comm.ZCommand zCommandSil;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.Grid.ZSelectTextColumn HesapPlaniClm;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZEntitySource zEntitySourceItem;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn TutarTipiClm;
        private CoreControls.Controls.Comm.ZCommand zCommandBaslikEkle;
    }
}
