namespace ZaltaRio.Forms.Muhasebe.Finans
{
    partial class CariHesapTakipEditForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OTarihclm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.OOdemeTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.ONakitTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.DepoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VadeGunClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GenelToplamClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.VadeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MuhasebeFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zTabControl1 = new CoreControls.Controls.ZTabControl();
            this.Faturalari = new System.Windows.Forms.TabPage();
            this.zEditGridFaturalar = new CoreControls.Controls.Grid.ZEditGrid();
            this.Tahsilatlar = new System.Windows.Forms.TabPage();
            this.zEditGridTahsilatlar = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zTabControl1.SuspendLayout();
            this.Faturalari.SuspendLayout();
            this.Tahsilatlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // OTarihclm
            // 
            this.OTarihclm.DataPropertyName = "Tarih";
            this.OTarihclm.Editable = false;
            this.OTarihclm.HeaderText = "Tarih";
            this.OTarihclm.Name = "OTarihclm";
            this.OTarihclm.Width = 150;
            // 
            // OOdemeTipiClm
            // 
            this.OOdemeTipiClm.DataPropertyName = "TahsilatTipi";
            this.OOdemeTipiClm.Editable = false;
            this.OOdemeTipiClm.HeaderText = "Tahsilat Şekli";
            this.OOdemeTipiClm.Name = "OOdemeTipiClm";
            this.OOdemeTipiClm.Width = 150;
            // 
            // ONakitTutarClm
            // 
            this.ONakitTutarClm.DataPropertyName = "NakitTutar";
            this.ONakitTutarClm.Editable = false;
            this.ONakitTutarClm.HeaderText = "Nakit Tutar";
            this.ONakitTutarClm.Name = "ONakitTutarClm";
            this.ONakitTutarClm.Scale = 2;
            this.ONakitTutarClm.Width = 150;
            // 
            // DepoClm
            // 
            this.DepoClm.DataPropertyName = "SeriNo";
            this.DepoClm.Editable = false;
            this.DepoClm.HeaderText = "Seri No";
            this.DepoClm.Name = "DepoClm";
            this.DepoClm.Width = 200;
            // 
            // FaturaNoClm
            // 
            this.FaturaNoClm.DataPropertyName = "SiraNo";
            this.FaturaNoClm.Editable = false;
            this.FaturaNoClm.HeaderText = "Fatura No";
            this.FaturaNoClm.Name = "FaturaNoClm";
            this.FaturaNoClm.Width = 120;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            dataGridViewCellStyle1.Format = "d";
            this.TarihClm.DefaultCellStyle = dataGridViewCellStyle1;
            this.TarihClm.Editable = false;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            // 
            // VadeGunClm
            // 
            this.VadeGunClm.DataPropertyName = "KdvTutari";
            this.VadeGunClm.Editable = false;
            this.VadeGunClm.HeaderText = "Kdv Tutarı";
            this.VadeGunClm.Name = "VadeGunClm";
            // 
            // GenelToplamClm
            // 
            this.GenelToplamClm.DataPropertyName = "FaturaGenelToplam";
            this.GenelToplamClm.Editable = false;
            this.GenelToplamClm.HeaderText = "Fatura Tutarı";
            this.GenelToplamClm.Name = "GenelToplamClm";
            this.GenelToplamClm.Scale = 2;
            this.GenelToplamClm.Width = 150;
            // 
            // VadeTarihiClm
            // 
            this.VadeTarihiClm.DataPropertyName = "Iptal";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.VadeTarihiClm.DefaultCellStyle = dataGridViewCellStyle2;
            this.VadeTarihiClm.Editable = false;
            this.VadeTarihiClm.HeaderText = "İptal";
            this.VadeTarihiClm.Name = "VadeTarihiClm";
            // 
            // MuhasebeFlgClm
            // 
            this.MuhasebeFlgClm.DataPropertyName = "MuhasebeFlg";
            this.MuhasebeFlgClm.Editable = false;
            this.MuhasebeFlgClm.HeaderText = "MuhFlg";
            this.MuhasebeFlgClm.Name = "MuhasebeFlgClm";
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 38);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Cari Hesap";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(62, 32);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(491, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "ToplamTahsilatTutari";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(672, 31);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.ReadOnly = true;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 2;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(592, 35);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(74, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Tahsilat Tutarı";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(592, 53);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(74, 13);
            this.zLabel3.TabIndex = 5;
            this.zLabel3.Text = "Borç Tutarı";
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = true;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "ToplamBorcTutari";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(672, 49);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox2.ReadOnly = true;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox2.TabIndex = 4;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(592, 71);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(74, 13);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "Bakiyesi";
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = true;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "BakiyeTutari";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(672, 67);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.ReadOnly = true;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox3.TabIndex = 6;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zTabControl1
            // 
            this.zTabControl1.ActivePageColor = System.Drawing.Color.Empty;
            this.zTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zTabControl1.Controls.Add(this.Faturalari);
            this.zTabControl1.Controls.Add(this.Tahsilatlar);
            this.zTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.FontColor = System.Drawing.Color.Empty;
            this.zTabControl1.Location = new System.Drawing.Point(0, 93);
            this.zTabControl1.Name = "zTabControl1";
            this.zTabControl1.PageColor = System.Drawing.Color.Empty;
            this.zTabControl1.PageFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.ReadOnly = false;
            this.zTabControl1.SelectedIndex = 0;
            this.zTabControl1.Size = new System.Drawing.Size(1016, 524);
            this.zTabControl1.TabIndex = 8;
            this.zTabControl1.Zorunlu = false;
            this.zTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.zTabControl1_Selected);
            // 
            // Faturalari
            // 
            this.Faturalari.BackColor = System.Drawing.Color.White;
            this.Faturalari.Controls.Add(this.zEditGridFaturalar);
            this.Faturalari.Location = new System.Drawing.Point(4, 22);
            this.Faturalari.Name = "Faturalari";
            this.Faturalari.Padding = new System.Windows.Forms.Padding(3);
            this.Faturalari.Size = new System.Drawing.Size(1008, 498);
            this.Faturalari.TabIndex = 0;
            this.Faturalari.Text = "Faturaları";
            // 
            // zEditGridFaturalar
            // 
            this.zEditGridFaturalar.AramaYapilsin = true;
            this.zEditGridFaturalar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridFaturalar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DepoClm,
            this.FaturaNoClm,
            this.TarihClm,
            this.GenelToplamClm,
            this.VadeGunClm,
            this.VadeTarihiClm,
            this.MuhasebeFlgClm});
            this.zEditGridFaturalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridFaturalar.Location = new System.Drawing.Point(3, 3);
            this.zEditGridFaturalar.ManuelEdit = false;
            this.zEditGridFaturalar.Name = "zEditGridFaturalar";
            this.zEditGridFaturalar.ReadOnly = true;
            this.zEditGridFaturalar.ShowSubTotals = true;
            this.zEditGridFaturalar.Size = new System.Drawing.Size(1002, 492);
            this.zEditGridFaturalar.TabIndex = 0;
            // 
            // Tahsilatlar
            // 
            this.Tahsilatlar.BackColor = System.Drawing.Color.White;
            this.Tahsilatlar.Controls.Add(this.zEditGridTahsilatlar);
            this.Tahsilatlar.Location = new System.Drawing.Point(4, 22);
            this.Tahsilatlar.Name = "Tahsilatlar";
            this.Tahsilatlar.Padding = new System.Windows.Forms.Padding(3);
            this.Tahsilatlar.Size = new System.Drawing.Size(1008, 498);
            this.Tahsilatlar.TabIndex = 1;
            this.Tahsilatlar.Text = "Tahsilatlar";
            // 
            // zEditGridTahsilatlar
            // 
            this.zEditGridTahsilatlar.AramaYapilsin = true;
            this.zEditGridTahsilatlar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridTahsilatlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OTarihclm,
            this.OOdemeTipiClm,
            this.ONakitTutarClm});
            this.zEditGridTahsilatlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridTahsilatlar.Location = new System.Drawing.Point(3, 3);
            this.zEditGridTahsilatlar.ManuelEdit = false;
            this.zEditGridTahsilatlar.Name = "zEditGridTahsilatlar";
            this.zEditGridTahsilatlar.ReadOnly = true;
            this.zEditGridTahsilatlar.ShowSubTotals = true;
            this.zEditGridTahsilatlar.Size = new System.Drawing.Size(1002, 492);
            this.zEditGridTahsilatlar.TabIndex = 0;
            // 
            // CariHesapTakipEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTabControl1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "CariHesapTakipEditForm";
            this.Text = "Cari Hesap";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zTabControl1.ResumeLayout(false);
            this.Faturalari.ResumeLayout(false);
            this.Tahsilatlar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
        private CoreControls.Controls.ZTabControl zTabControl1;
        private System.Windows.Forms.TabPage Faturalari;
        private System.Windows.Forms.TabPage Tahsilatlar;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridFaturalar;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VadeGunClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn GenelToplamClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VadeTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn MuhasebeFlgClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DepoClm;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridTahsilatlar;
        private CoreControls.Controls.Grid.ZTextBoxColumn OTarihclm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OOdemeTipiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ONakitTutarClm;
    }
}
