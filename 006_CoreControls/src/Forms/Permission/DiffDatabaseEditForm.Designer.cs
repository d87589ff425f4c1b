namespace CoreControls.Forms.Permission
{
    partial class DiffDatabaseEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.Comm.ZCommand VeriTabaniOlustur;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.Grid.ZListGrid zListGrid1;
        private CoreControls.Controls.Comm.ZCommand TablolariOlustur;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.Comm.ZCommand TablolariYukle;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OlusturmaMesajiClm;
        private CoreControls.Controls.ZButton zButton4;
        private CoreControls.Controls.Comm.ZCommand zCommandSeciliOlustur;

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
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.OlusturmaMesajiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zListGrid1 = new CoreControls.Controls.Grid.ZListGrid();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.VeriTabaniOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.TablolariOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.TablolariYukle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandSeciliOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.zButton4 = new CoreControls.Controls.ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.VeriTabaniOlustur);
            this.zKomutlarOzel.Komutlar.Add(this.TablolariOlustur);
            this.zKomutlarOzel.Komutlar.Add(this.TablolariYukle);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSeciliOlustur);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "EntityName";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Tablo Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 150;
            // 
            // OlusturmaMesajiClm
            // 
            this.OlusturmaMesajiClm.DataPropertyName = "OlusturmaMesaji";
            this.OlusturmaMesajiClm.Editable = false;
            this.OlusturmaMesajiClm.HeaderText = "Durumu";
            this.OlusturmaMesajiClm.Name = "OlusturmaMesajiClm";
            this.OlusturmaMesajiClm.Width = 200;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(32, 61);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Adı";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Name";
            this.zTextBox1.Location = new System.Drawing.Point(95, 55);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(311, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "ServerName";
            this.zTextBox2.Location = new System.Drawing.Point(95, 92);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(311, 19);
            this.zTextBox2.TabIndex = 3;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(32, 98);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(44, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Sunucu";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "DatabaseName";
            this.zTextBox3.Location = new System.Drawing.Point(95, 131);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(311, 19);
            this.zTextBox3.TabIndex = 5;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(32, 137);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(61, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Veri Tabanı";
            // 
            // zListGrid1
            // 
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.OlusturmaMesajiClm});
            this.zListGrid1.Location = new System.Drawing.Point(527, 54);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.ReadOnly = true;
            this.zListGrid1.Size = new System.Drawing.Size(361, 526);
            this.zListGrid1.TabIndex = 6;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.VeriTabaniOlustur;
            this.zButton1.Location = new System.Drawing.Point(95, 178);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(142, 22);
            this.zButton1.TabIndex = 7;
            // 
            // VeriTabaniOlustur
            // 
            this.VeriTabaniOlustur.Name = "VeriTabaniOlustur";
            this.VeriTabaniOlustur.ParentForm = this;
            this.VeriTabaniOlustur.Tag = null;
            this.VeriTabaniOlustur.Text = "Veri Tabanını Oluştur";
            // 
            // TablolariOlustur
            // 
            this.TablolariOlustur.Name = "TablolariOlustur";
            this.TablolariOlustur.ParentForm = this;
            this.TablolariOlustur.Tag = null;
            this.TablolariOlustur.Text = "Tüm Tabloları Oluştur";
            // 
            // zButton2
            // 
            this.zButton2.Command = this.TablolariOlustur;
            this.zButton2.Location = new System.Drawing.Point(527, 586);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(172, 22);
            this.zButton2.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(820, 25);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "Dosya Seç";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(527, 28);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(295, 20);
            this.textBox1.TabIndex = 10;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.TablolariYukle;
            this.zButton3.Location = new System.Drawing.Point(897, 61);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(56, 50);
            this.zButton3.TabIndex = 11;
            // 
            // TablolariYukle
            // 
            this.TablolariYukle.Name = "TablolariYukle";
            this.TablolariYukle.ParentForm = this;
            this.TablolariYukle.Tag = null;
            this.TablolariYukle.Text = "Tabloları Ekrana Yükle";
            // 
            // zCommandSeciliOlustur
            // 
            this.zCommandSeciliOlustur.Name = "zCommandSeciliOlustur";
            this.zCommandSeciliOlustur.ParentForm = this;
            this.zCommandSeciliOlustur.Tag = null;
            this.zCommandSeciliOlustur.Text = "Seçili Tabloyu Oluştur";
            // 
            // zButton4
            // 
            this.zButton4.Command = this.zCommandSeciliOlustur;
            this.zButton4.Location = new System.Drawing.Point(716, 586);
            this.zButton4.Name = "zButton4";
            this.zButton4.Size = new System.Drawing.Size(172, 22);
            this.zButton4.TabIndex = 12;
            // 
            // DiffDatabaseEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zButton4);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zListGrid1);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "DiffDatabaseEditForm";
            this.Text = "Veri Tabanı";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
