namespace ZaltaRio.Forms.SolriRa.Tanimlar
{
    partial class SkrsEditForm
    {
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZCheckBox zCheckBox1;
        private CoreControls.Controls.ZCheckBox zCheckBox2;

        private void InitializeComponent()
        {
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
            this.zCheckBox2 = new CoreControls.Controls.ZCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(15, 53);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(90, 13);
            this.zLabel1.Text = "Kodu";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Kodu";
            this.zTextBox1.Location = new System.Drawing.Point(110, 50);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(120, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(15, 78);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(90, 13);
            this.zLabel2.Text = "Adı";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adi";
            this.zTextBox2.Location = new System.Drawing.Point(110, 75);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(330, 19);
            this.zTextBox2.TabIndex = 1;
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(15, 103);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(90, 13);
            this.zLabel3.Text = "Güncelleme Tarihi";
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "GuncellemeTarihi";
            this.zDateTimeBox1.Location = new System.Drawing.Point(110, 100);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(120, 19);
            this.zDateTimeBox1.TabIndex = 2;
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.DataSource = this.zEntitySourceGenel;
            this.zCheckBox1.FieldName = "Aktif";
            this.zCheckBox1.LabelText = "Aktif";
            this.zCheckBox1.Location = new System.Drawing.Point(110, 125);
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.Size = new System.Drawing.Size(120, 20);
            this.zCheckBox1.TabIndex = 3;
            // 
            // zCheckBox2
            // 
            this.zCheckBox2.DataSource = this.zEntitySourceGenel;
            this.zCheckBox2.FieldName = "IslemeDevam";
            this.zCheckBox2.LabelText = "İşleme Devam";
            this.zCheckBox2.Location = new System.Drawing.Point(110, 150);
            this.zCheckBox2.Name = "zCheckBox2";
            this.zCheckBox2.Size = new System.Drawing.Size(120, 20);
            this.zCheckBox2.TabIndex = 4;
            // 
            // SkrsEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(470, 190);
            this.Name = "SkrsEditForm";
            this.Text = "Skrs Kodu";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zCheckBox1);
            this.Controls.Add(this.zCheckBox2);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    partial class KurumEditForm
    {
        private CoreControls.Controls.ZTextBox zTextBox11;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZTextBox zTextBox12;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZTextBox zTextBox13;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZTextBox zTextBox14;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZTextBox zTextBox15;
        private CoreControls.Controls.ZLabel zLabel15;

        private void InitializeKurum()
        {
            this.zTextBox11 = new CoreControls.Controls.ZTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zTextBox12 = new CoreControls.Controls.ZTextBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zTextBox13 = new CoreControls.Controls.ZTextBox();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zTextBox14 = new CoreControls.Controls.ZTextBox();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            this.zTextBox15 = new CoreControls.Controls.ZTextBox();
            this.zLabel15 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel11
            // 
            this.zLabel11.Location = new System.Drawing.Point(15, 178);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(90, 13);
            this.zLabel11.Text = "Kullanıcı Adı";
            // 
            // zTextBox11
            // 
            this.zTextBox11.DataSource = this.zEntitySourceGenel;
            this.zTextBox11.FieldName = "KullaniciAdi";
            this.zTextBox11.Location = new System.Drawing.Point(110, 175);
            this.zTextBox11.Name = "zTextBox11";
            this.zTextBox11.Size = new System.Drawing.Size(200, 19);
            this.zTextBox11.TabIndex = 0;
            // 
            // zLabel12
            // 
            this.zLabel12.Location = new System.Drawing.Point(15, 203);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(90, 13);
            this.zLabel12.Text = "Şifre";
            // 
            // zTextBox12
            // 
            this.zTextBox12.DataSource = this.zEntitySourceGenel;
            this.zTextBox12.FieldName = "Sifre";
            this.zTextBox12.Location = new System.Drawing.Point(110, 200);
            this.zTextBox12.Name = "zTextBox12";
            this.zTextBox12.Size = new System.Drawing.Size(200, 19);
            this.zTextBox12.TabIndex = 1;
            // 
            // zLabel13
            // 
            this.zLabel13.Location = new System.Drawing.Point(15, 228);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(90, 13);
            this.zLabel13.Text = "Kurum Tipi";
            // 
            // zTextBox13
            // 
            this.zTextBox13.DataSource = this.zEntitySourceGenel;
            this.zTextBox13.FieldName = "KurumTipi";
            this.zTextBox13.Location = new System.Drawing.Point(110, 225);
            this.zTextBox13.Name = "zTextBox13";
            this.zTextBox13.Size = new System.Drawing.Size(120, 19);
            this.zTextBox13.TabIndex = 2;
            // 
            // zLabel14
            // 
            this.zLabel14.Location = new System.Drawing.Point(15, 253);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(90, 13);
            this.zLabel14.Text = "İl Kodu";
            // 
            // zTextBox14
            // 
            this.zTextBox14.DataSource = this.zEntitySourceGenel;
            this.zTextBox14.FieldName = "IlKodu";
            this.zTextBox14.Location = new System.Drawing.Point(110, 250);
            this.zTextBox14.Name = "zTextBox14";
            this.zTextBox14.Size = new System.Drawing.Size(120, 19);
            this.zTextBox14.TabIndex = 3;
            // 
            // zLabel15
            // 
            this.zLabel15.Location = new System.Drawing.Point(15, 278);
            this.zLabel15.Name = "zLabel15";
            this.zLabel15.Size = new System.Drawing.Size(90, 13);
            this.zLabel15.Text = "İlçe Kodu";
            // 
            // zTextBox15
            // 
            this.zTextBox15.DataSource = this.zEntitySourceGenel;
            this.zTextBox15.FieldName = "IlceKodu";
            this.zTextBox15.Location = new System.Drawing.Point(110, 275);
            this.zTextBox15.Name = "zTextBox15";
            this.zTextBox15.Size = new System.Drawing.Size(120, 19);
            this.zTextBox15.TabIndex = 4;
            // 
            // KurumEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(470, 320);
            this.Name = "KurumEditForm";
            this.Text = "Kurum";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zTextBox11);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zTextBox12);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zTextBox13);
            this.Controls.Add(this.zLabel14);
            this.Controls.Add(this.zTextBox14);
            this.Controls.Add(this.zLabel15);
            this.Controls.Add(this.zTextBox15);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
