namespace ZaltaRio.Forms.Muhasebe.Finans
{
    partial class CekTakipListForm
    {
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.Comm.ZCommand zCommandAra;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox1;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZRadioButton zRadioButtonAylikVadeler;
        private CoreControls.Controls.ZRadioButton zRadioButton3AydanAz;
        private CoreControls.Controls.ZRadioButton zRadioButton2AydanAz;
        private CoreControls.Controls.ZRadioButton zRadioButton1AydanAz;
        private CoreControls.Controls.Grid.ZTextBoxColumn CekNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OdemeTarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OdenecekBankaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TutarClm;
        private CoreControls.Controls.Comm.ZCommand zCommandFirmayaOdeme;
        private CoreControls.Controls.Comm.ZCommand zCommandPersoneleOdeme;
        private CoreControls.Controls.Grid.ZTextBoxColumn BilgiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OdemeTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IptalFlgClm;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CekTakipListForm));
            this.OdemeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IptalFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BilgiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CekNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.OdemeTarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.OdenecekBankaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zCommandAra = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zRadioButton1AydanAz = new CoreControls.Controls.ZRadioButton();
            this.zRadioButton2AydanAz = new CoreControls.Controls.ZRadioButton();
            this.zRadioButton3AydanAz = new CoreControls.Controls.ZRadioButton();
            this.zRadioButtonAylikVadeler = new CoreControls.Controls.ZRadioButton();
            this.zCommandFirmayaOdeme = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandPersoneleOdeme = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CekNoClm,
            this.OdemeTarihClm,
            this.OdenecekBankaClm,
            this.TutarClm,
            this.BilgiClm,
            this.OdemeTarihiClm,
            this.IptalFlgClm});
            this.zGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.zGrid.Location = new System.Drawing.Point(0, 130);
            this.zGrid.Size = new System.Drawing.Size(1016, 487);
            this.zGrid.TabIndex = 6;
            // 
            // ZCommandEkle
            // 
            this.ZCommandEkle.Komutlar.Add(this.zCommandFirmayaOdeme);
            this.ZCommandEkle.Komutlar.Add(this.zCommandPersoneleOdeme);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAra);
            // 
            // OdemeTarihiClm
            // 
            this.OdemeTarihiClm.DataPropertyName = "OdemeTarihi";
            this.OdemeTarihiClm.HeaderText = "Ödendiği Tarih";
            this.OdemeTarihiClm.Name = "OdemeTarihiClm";
            this.OdemeTarihiClm.Width = 90;
            // 
            // IptalFlgClm
            // 
            this.IptalFlgClm.DataPropertyName = "IptalFlg";
            this.IptalFlgClm.HeaderText = "İptal";
            this.IptalFlgClm.Name = "IptalFlgClm";
            this.IptalFlgClm.Width = 40;
            // 
            // BilgiClm
            // 
            this.BilgiClm.DataPropertyName = "Bilgi";
            this.BilgiClm.HeaderText = "Çekin Verildiği Yer";
            this.BilgiClm.Name = "BilgiClm";
            this.BilgiClm.Width = 200;
            // 
            // CekNoClm
            // 
            this.CekNoClm.DataPropertyName = "ReferansNo";
            this.CekNoClm.HeaderText = "Çek No";
            this.CekNoClm.Name = "CekNoClm";
            // 
            // OdemeTarihClm
            // 
            this.OdemeTarihClm.DataPropertyName = "VadeTarihi";
            this.OdemeTarihClm.HeaderText = "Vade Tarihi";
            this.OdemeTarihClm.Name = "OdemeTarihClm";
            this.OdemeTarihClm.Width = 90;
            // 
            // OdenecekBankaClm
            // 
            this.OdenecekBankaClm.DataPropertyName = "Banka.Adi";
            this.OdenecekBankaClm.HeaderText = "Banka";
            this.OdenecekBankaClm.Name = "OdenecekBankaClm";
            this.OdenecekBankaClm.Width = 200;
            // 
            // TutarClm
            // 
            this.TutarClm.DataPropertyName = "NakitTutar";
            this.TutarClm.HeaderText = "Ödenecek Tutar";
            this.TutarClm.Name = "TutarClm";
            this.TutarClm.Scale = 2;
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Baslik = "Tarih Aralıkları";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(12, 32);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(211, 95);
            this.zDateTimeGroupBox1.TabIndex = 0;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            // 
            // zCommandAra
            // 
            this.zCommandAra.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandAra.Name = "zCommandAra";
            this.zCommandAra.ParentForm = this;
            this.zCommandAra.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandAra.Tag = null;
            this.zCommandAra.Text = "Göster";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandAra;
            this.zButton1.Location = new System.Drawing.Point(573, 50);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(80, 32);
            this.zButton1.TabIndex = 5;
            // 
            // zRadioButton1AydanAz
            // 
            this.zRadioButton1AydanAz.Location = new System.Drawing.Point(271, 32);
            this.zRadioButton1AydanAz.Name = "zRadioButton1AydanAz";
            this.zRadioButton1AydanAz.ReadOnly = false;
            this.zRadioButton1AydanAz.Size = new System.Drawing.Size(146, 19);
            this.zRadioButton1AydanAz.TabIndex = 1;
            this.zRadioButton1AydanAz.Text = "1 Aydan Az Vadeli Çekler";
            this.zRadioButton1AydanAz.Zorunlu = false;
            // 
            // zRadioButton2AydanAz
            // 
            this.zRadioButton2AydanAz.Location = new System.Drawing.Point(271, 53);
            this.zRadioButton2AydanAz.Name = "zRadioButton2AydanAz";
            this.zRadioButton2AydanAz.ReadOnly = false;
            this.zRadioButton2AydanAz.Size = new System.Drawing.Size(146, 19);
            this.zRadioButton2AydanAz.TabIndex = 2;
            this.zRadioButton2AydanAz.Text = "2 Aydan Az Vadeli Çekler";
            this.zRadioButton2AydanAz.Zorunlu = false;
            // 
            // zRadioButton3AydanAz
            // 
            this.zRadioButton3AydanAz.Location = new System.Drawing.Point(271, 75);
            this.zRadioButton3AydanAz.Name = "zRadioButton3AydanAz";
            this.zRadioButton3AydanAz.ReadOnly = false;
            this.zRadioButton3AydanAz.Size = new System.Drawing.Size(227, 19);
            this.zRadioButton3AydanAz.TabIndex = 3;
            this.zRadioButton3AydanAz.Text = "3 Ay ve 3 Aydan Daha Uzun Vadeli Çekler";
            this.zRadioButton3AydanAz.Zorunlu = false;
            // 
            // zRadioButtonAylikVadeler
            // 
            this.zRadioButtonAylikVadeler.Location = new System.Drawing.Point(271, 97);
            this.zRadioButtonAylikVadeler.Name = "zRadioButtonAylikVadeler";
            this.zRadioButtonAylikVadeler.ReadOnly = false;
            this.zRadioButtonAylikVadeler.Size = new System.Drawing.Size(209, 19);
            this.zRadioButtonAylikVadeler.TabIndex = 4;
            this.zRadioButtonAylikVadeler.Text = "Aylık Vadeler İtibariyle Çeklerin Dağılımı";
            this.zRadioButtonAylikVadeler.Zorunlu = false;
            // 
            // zCommandFirmayaOdeme
            // 
            this.zCommandFirmayaOdeme.Name = "zCommandFirmayaOdeme";
            this.zCommandFirmayaOdeme.ParentForm = this;
            this.zCommandFirmayaOdeme.ShortcutKey = System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt;
            this.zCommandFirmayaOdeme.Tag = null;
            this.zCommandFirmayaOdeme.Text = "Firmaya Ödeme";
            // 
            // zCommandPersoneleOdeme
            // 
            this.zCommandPersoneleOdeme.IconImage = ((System.Drawing.Image)(resources.GetObject("zCommandPersoneleOdeme.IconImage")));
            this.zCommandPersoneleOdeme.Name = "zCommandPersoneleOdeme";
            this.zCommandPersoneleOdeme.ParentForm = this;
            this.zCommandPersoneleOdeme.ShortcutKey = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt;
            this.zCommandPersoneleOdeme.Tag = null;
            this.zCommandPersoneleOdeme.Text = "Personele Ödeme";
            // 
            // CekTakipListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zRadioButtonAylikVadeler);
            this.Controls.Add(this.zRadioButton3AydanAz);
            this.Controls.Add(this.zRadioButton2AydanAz);
            this.Controls.Add(this.zRadioButton1AydanAz);
            this.Controls.Add(this.zDateTimeGroupBox1);
            this.Controls.Add(this.zButton1);
            this.Name = "CekTakipListForm";
            this.Text = "Çek Takibi";
            this.Controls.SetChildIndex(this.zButton1, 0);
            this.Controls.SetChildIndex(this.zDateTimeGroupBox1, 0);
            this.Controls.SetChildIndex(this.zRadioButton1AydanAz, 0);
            this.Controls.SetChildIndex(this.zGrid, 0);
            this.Controls.SetChildIndex(this.zRadioButton2AydanAz, 0);
            this.Controls.SetChildIndex(this.zRadioButton3AydanAz, 0);
            this.Controls.SetChildIndex(this.zRadioButtonAylikVadeler, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
