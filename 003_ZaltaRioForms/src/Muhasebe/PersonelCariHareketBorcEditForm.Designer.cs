namespace ZaltaRio.Forms.Muhasebe
{
    partial class PersonelCariHareketBorcEditForm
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
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zRichTextBox1 = new CoreControls.Controls.RichTextBox.ZRichTextBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 65);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 3;
            this.zLabel1.Text = "Tarih";
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(90, 58);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 1;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ShortDate;
            this.zDateTimeBox1.Value = new System.DateTime(0L);
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox1.FieldName = "Aciklama";
            this.zRichTextBox1.FormatliYazi = false;
            this.zRichTextBox1.Location = new System.Drawing.Point(90, 132);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.Size = new System.Drawing.Size(347, 91);
            this.zRichTextBox1.TabIndex = 4;
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "BorcTutari";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(90, 84);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 2;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(12, 88);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(44, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "Tutar";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(12, 132);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(52, 13);
            this.zLabel3.TabIndex = 5;
            this.zLabel3.Text = "Açıklama";
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(12, 34);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(44, 13);
            this.zLabel4.TabIndex = 6;
            this.zLabel4.Text = "Personel";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "TamAdi";
            this.zSelectedTextBox1.FieldName = "Personel";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(90, 34);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "TamAdi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(347, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(12, 110);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(71, 13);
            this.zLabel5.TabIndex = 8;
            this.zLabel5.Text = "Borç Tipi";
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.PersonelBorcTipi";
            this.zEnumComboBox1.FieldName = "BorcTipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(90, 105);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(152, 23);
            this.zEnumComboBox1.TabIndex = 3;
            // 
            // PersonelCariHareketBorcEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 261);
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zRichTextBox1);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "PersonelCariHareketBorcEditForm";
            this.Text = "Personel Cari Hesap Hareketi (BORÇ FORMU)";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zDateTimeBox1, 0);
            this.Controls.SetChildIndex(this.zRichTextBox1, 0);
            this.Controls.SetChildIndex(this.zCurrencyTextBox1, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zLabel3, 0);
            this.Controls.SetChildIndex(this.zLabel4, 0);
            this.Controls.SetChildIndex(this.zSelectedTextBox1, 0);
            this.Controls.SetChildIndex(this.zLabel5, 0);
            this.Controls.SetChildIndex(this.zEnumComboBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.RichTextBox.ZRichTextBox zRichTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
    }
}
