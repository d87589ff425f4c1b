namespace ZaltaRio.Forms.Muhasebe.Raporlar
{
    partial class MuavinDokumRaporForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.Comm.ZCommand zCommandAra;

        private CoreControls.Controls.Grid.ZListGrid zListGrid1;

        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox1;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.Comm.ZCommand zCommandYazdir;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FisTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SiraNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AlacakTutari;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AlacakTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn column6;
        private CoreControls.Controls.Grid.ZTextBoxColumn column3;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn column5;
        private CoreControls.Controls.Grid.ZTextBoxColumn column4;
        private CoreControls.Controls.Grid.ZTextBoxColumn column1;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn column7;
        private CoreControls.Controls.Grid.ZTextBoxColumn column2;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZEntitySource zEntitySource1;
        private System.Windows.Forms.CheckBox chc_goster;
        private System.Windows.Forms.Panel pnl_goster;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnGonder;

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
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FisTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SiraNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutari = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zCommandYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandAra = new CoreControls.Controls.Comm.ZCommand();
            this.zListGrid1 = new CoreControls.Controls.Grid.ZListGrid();
            this.column6 = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.column3 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column5 = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.column4 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column1 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column7 = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.column2 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zEntitySource1 = new CoreControls.Controls.ZEntitySource(this.components);
            this.chc_goster = new System.Windows.Forms.CheckBox();
            this.btnGonder = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pnl_goster = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource1)).BeginInit();
            this.pnl_goster.SuspendLayout();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAra);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYazdir);
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.Editable = false;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            // 
            // FisTipiClm
            // 
            this.FisTipiClm.DataPropertyName = "FisTipi";
            this.FisTipiClm.Editable = false;
            this.FisTipiClm.HeaderText = "Fiş Tipi";
            this.FisTipiClm.Name = "FisTipiClm";
            // 
            // SiraNoClm
            // 
            this.SiraNoClm.DataPropertyName = "SiraNo";
            this.SiraNoClm.Editable = false;
            this.SiraNoClm.HeaderText = "Fiş No";
            this.SiraNoClm.Name = "SiraNoClm";
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.Editable = false;
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 300;
            // 
            // BorcTutariClm
            // 
            this.BorcTutariClm.DataPropertyName = "BorcTutari";
            this.BorcTutariClm.Editable = false;
            this.BorcTutariClm.HeaderText = "BORÇ";
            this.BorcTutariClm.Name = "BorcTutariClm";
            this.BorcTutariClm.Scale = 2;
            // 
            // AlacakTutari
            // 
            this.AlacakTutari.DataPropertyName = "AlacakTutari";
            this.AlacakTutari.Editable = false;
            this.AlacakTutari.HeaderText = "ALACAK";
            this.AlacakTutari.Name = "AlacakTutari";
            this.AlacakTutari.Scale = 2;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "TotaBakiye";
            this.AlacakTutariClm.Editable = false;
            this.AlacakTutariClm.HeaderText = "BAKİYE";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Baslik = "Fiş Tarihleri";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(386, 2);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(211, 95);
            this.zDateTimeGroupBox1.TabIndex = 14;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.GunAyYil;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandYazdir;
            this.zButton2.Location = new System.Drawing.Point(715, 2);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(97, 34);
            this.zButton2.TabIndex = 13;
            // 
            // zCommandYazdir
            // 
            this.zCommandYazdir.Name = "zCommandYazdir";
            this.zCommandYazdir.ParentForm = this;
            this.zCommandYazdir.Tag = null;
            this.zCommandYazdir.Text = "Yazdır";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandAra;
            this.zButton1.Location = new System.Drawing.Point(597, 2);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(92, 34);
            this.zButton1.TabIndex = 12;
            // 
            // zCommandAra
            // 
            this.zCommandAra.Name = "zCommandAra";
            this.zCommandAra.ParentForm = this;
            this.zCommandAra.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandAra.Tag = null;
            this.zCommandAra.Text = "Göster";
            // 
            // zListGrid1
            // 
            this.zListGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TarihClm,
            this.FisTipiClm,
            this.SiraNoClm,
            this.AciklamaClm,
            this.BorcTutariClm,
            this.AlacakTutari,
            this.AlacakTutariClm});
            this.zListGrid1.Location = new System.Drawing.Point(12, 103);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.ReadOnly = true;
            this.zListGrid1.Size = new System.Drawing.Size(992, 502);
            this.zListGrid1.TabIndex = 15;
            // 
            // column6
            // 
            this.column6.Name = "column6";
            this.column6.Scale = 0;
            // 
            // column3
            // 
            this.column3.Name = "column3";
            // 
            // column5
            // 
            this.column5.Name = "column5";
            this.column5.Scale = 0;
            // 
            // column4
            // 
            this.column4.Name = "column4";
            // 
            // column1
            // 
            this.column1.Name = "column1";
            // 
            // column7
            // 
            this.column7.Name = "column7";
            this.column7.Scale = 0;
            // 
            // column2
            // 
            this.column2.Name = "column2";
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 2);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(67, 13);
            this.zLabel1.TabIndex = 17;
            this.zLabel1.Text = "Hesap Bilgisi";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySource1;
            this.zSelectedTextBox1.DisplayField = "KisaAciklama";
            this.zSelectedTextBox1.FieldName = "";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(15, 18);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox1.TabIndex = 19;
            // 
            // chc_goster
            // 
            this.chc_goster.AutoSize = true;
            this.chc_goster.Location = new System.Drawing.Point(818, 12);
            this.chc_goster.Name = "chc_goster";
            this.chc_goster.Size = new System.Drawing.Size(127, 17);
            this.chc_goster.TabIndex = 20;
            this.chc_goster.Text = "E-Mail Olarak Gönder";
            this.chc_goster.UseVisualStyleBackColor = true;
            this.chc_goster.CheckedChanged += new System.EventHandler(this.chc_goster_CheckedChanged);
            // 
            // btnGonder
            // 
            this.btnGonder.Location = new System.Drawing.Point(310, 9);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(88, 48);
            this.btnGonder.TabIndex = 21;
            this.btnGonder.Text = "Gönder";
            this.btnGonder.UseVisualStyleBackColor = true;
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(139, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(165, 20);
            this.textBox1.TabIndex = 22;
            // 
            // pnl_goster
            // 
            this.pnl_goster.Controls.Add(this.textBox2);
            this.pnl_goster.Controls.Add(this.label2);
            this.pnl_goster.Controls.Add(this.textBox1);
            this.pnl_goster.Controls.Add(this.label1);
            this.pnl_goster.Controls.Add(this.btnGonder);
            this.pnl_goster.Location = new System.Drawing.Point(603, 36);
            this.pnl_goster.Name = "pnl_goster";
            this.pnl_goster.Size = new System.Drawing.Size(401, 61);
            this.pnl_goster.TabIndex = 23;
            this.pnl_goster.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Gönderici E-Mail Adres";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Alıcıi E-Mail Adres";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(139, 37);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(165, 20);
            this.textBox2.TabIndex = 24;
            // 
            // MuavinDokumRaporForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.pnl_goster);
            this.Controls.Add(this.chc_goster);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zListGrid1);
            this.Controls.Add(this.zDateTimeGroupBox1);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Name = "MuavinDokumRaporForm";
            this.Text = "Muavin Dökümü";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource1)).EndInit();
            this.pnl_goster.ResumeLayout(false);
            this.pnl_goster.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
