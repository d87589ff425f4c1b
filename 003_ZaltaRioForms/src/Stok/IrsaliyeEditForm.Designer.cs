namespace ZaltaRio.Forms.Stok
{
    partial class IrsaliyeEditForm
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
            this.MiktarClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SonucTipiclm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.FaturaNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zEditGridSatirlar = new CoreControls.Controls.Grid.ZEditGrid();
            this.MalzemeClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zCommandIptalEt = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandIptalEt);
            // 
            // MiktarClm
            // 
            this.MiktarClm.DataPropertyName = "Miktar";
            this.MiktarClm.HeaderText = "Miktar";
            this.MiktarClm.Name = "MiktarClm";
            this.MiktarClm.Width = 50;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 200;
            // 
            // SonucTipiclm
            // 
            this.SonucTipiclm.DataPropertyName = "SonucTipi";
            this.SonucTipiclm.EnumName = "NordeZa.IrsaliyeSatiriTipi";
            this.SonucTipiclm.HeaderText = "Sonuç Tipi";
            this.SonucTipiclm.Name = "SonucTipiclm";
            // 
            // FaturaNoClm
            // 
            this.FaturaNoClm.DataPropertyName = "FaturaNo";
            this.FaturaNoClm.HeaderText = "Fatura No";
            this.FaturaNoClm.Name = "FaturaNoClm";
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(25, 31);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(86, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "İrsaliye Numarası";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "No";
            this.zTextBox1.Location = new System.Drawing.Point(117, 26);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(114, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(25, 58);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(32, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Firma";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(249, 31);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(31, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Tarih";
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(286, 26);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 1;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ddMMyyyy;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(421, 31);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(24, 13);
            this.zLabel4.TabIndex = 6;
            this.zLabel4.Text = "Tipi";
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.IrsaliyeTipi";
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.FieldName = "Tipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(452, 26);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(109, 23);
            this.zEnumComboBox1.TabIndex = 2;
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(25, 83);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(50, 13);
            this.zLabel5.TabIndex = 8;
            this.zLabel5.Text = "Açıklama";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Aciklama";
            this.zTextBox2.Location = new System.Drawing.Point(117, 77);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(444, 19);
            this.zTextBox2.TabIndex = 4;
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(582, 36);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(27, 13);
            this.zLabel6.TabIndex = 10;
            this.zLabel6.Text = "İptal";
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(582, 58);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(56, 13);
            this.zLabel7.TabIndex = 11;
            this.zLabel7.Text = "İptal Tarihi";
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(582, 83);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(55, 13);
            this.zLabel8.TabIndex = 12;
            this.zLabel8.Text = "İptal Eden";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Iptal";
            this.zTextBox3.Location = new System.Drawing.Point(650, 30);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(100, 19);
            this.zTextBox3.TabIndex = 5;
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "IptalEdenKullanici";
            this.zTextBox4.Location = new System.Drawing.Point(650, 80);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.ReadOnly = true;
            this.zTextBox4.Size = new System.Drawing.Size(136, 19);
            this.zTextBox4.TabIndex = 7;
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "IptalTarihi";
            this.zTextBox5.Location = new System.Drawing.Point(650, 55);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.ReadOnly = true;
            this.zTextBox5.Size = new System.Drawing.Size(136, 19);
            this.zTextBox5.TabIndex = 6;
            // 
            // zEditGridSatirlar
            // 
            this.zEditGridSatirlar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridSatirlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MalzemeClm,
            this.MiktarClm,
            this.AciklamaClm,
            this.SonucTipiclm,
            this.FaturaNoClm});
            this.zEditGridSatirlar.DegistirInceleVisible = false;
            this.zEditGridSatirlar.EkleVisible = false;
            this.zEditGridSatirlar.Location = new System.Drawing.Point(9, 105);
            this.zEditGridSatirlar.Name = "zEditGridSatirlar";
            this.zEditGridSatirlar.ShowToolBar = true;
            this.zEditGridSatirlar.Size = new System.Drawing.Size(804, 320);
            this.zEditGridSatirlar.TabIndex = 13;
            this.zEditGridSatirlar.RowPrePaint += new System.EventHandler<DataGridViewRowPaintEventArgs>(this.zEditGridSatirlar_RowPrePaint);
            // 
            // MalzemeClm
            // 
            this.MalzemeClm.DataPropertyName = "Malzeme";
            this.MalzemeClm.DisplayField = "Adi";
            this.MalzemeClm.HeaderText = "Ürün";
            this.MalzemeClm.Name = "MalzemeClm";
            this.MalzemeClm.SearchProperty = "Adi,Kodu";
            this.MalzemeClm.SelectedListForm = "ZaltaRio.Forms.HizmetListForm";
            this.MalzemeClm.Width = 300;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.FieldName = "Firma";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(117, 51);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(444, 20);
            this.zSelectedTextBox1.TabIndex = 3;
            // 
            // zCommandIptalEt
            // 
            this.zCommandIptalEt.Name = "zCommandIptalEt";
            this.zCommandIptalEt.ParentForm = this;
            this.zCommandIptalEt.Tag = null;
            this.zCommandIptalEt.Text = "İptal ET";
            // 
            // IrsaliyeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 437);
            this.Controls.Add(this.zEditGridSatirlar);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "IrsaliyeEditForm";
            this.Text = "İrsaliye";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Load += new System.EventHandler(this.IrsaliyeEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridSatirlar;
        private CoreControls.Controls.Grid.ZSelectTextColumn MalzemeClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn MiktarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn SonucTipiclm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaNoClm;
        private CoreControls.Controls.Comm.ZCommand zCommandIptalEt;
    }
}
