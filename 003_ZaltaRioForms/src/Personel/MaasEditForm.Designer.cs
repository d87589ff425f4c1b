namespace ZaltaRio.Forms.PersonelForms
{
    partial class MaasEditForm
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
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "MaasTutari";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(142, 109);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 1;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(142, 150);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 2;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ShortDate;
            this.zDateTimeBox1.Value = new System.DateTime(0L);
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Aciklama";
            this.zTextBox1.Location = new System.Drawing.Point(142, 198);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(282, 19);
            this.zTextBox1.TabIndex = 3;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "TamAdi";
            this.zSelectedTextBox1.FieldName = "Personel";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(142, 69);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "TamAdi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(282, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(21, 198);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(50, 13);
            this.zLabel4.TabIndex = 11;
            this.zLabel4.Text = "Açıklama";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(21, 156);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(31, 13);
            this.zLabel3.TabIndex = 10;
            this.zLabel3.Text = "Tarih";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(21, 116);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(63, 13);
            this.zLabel2.TabIndex = 9;
            this.zLabel2.Text = "Maaş Tutarı";
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(21, 76);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(48, 13);
            this.zLabel1.TabIndex = 8;
            this.zLabel1.Text = "Personel";
            // 
            // MaasEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 287);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "MaasEditForm";
            this.Text = "Maaş";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel1;
    }
}
