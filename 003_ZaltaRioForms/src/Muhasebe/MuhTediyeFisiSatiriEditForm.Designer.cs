namespace ZaltaRio.Forms.Muhasebe
{
    partial class MuhTediyeFisiSatiriEditForm
    {
        /// <summary>
        /// Designer：変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer：リソース解放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム初期化
        /// <summary>
        /// Designer：フォーム初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(16, 123);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(109, 13);
            this.zLabel4.TabIndex = 17;
            this.zLabel4.Text = "Banka / Kasa";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(28, 42);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(78, 13);
            this.zLabel3.TabIndex = 16;
            this.zLabel3.Text = "Ödeme Tipi";
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.MuhasebeTediyeFisiOdemeTipi";
            this.zEnumComboBox1.FieldName = "OdemeTipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(127, 32);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(122, 23);
            this.zEnumComboBox1.TabIndex = 0;
            this.zEnumComboBox1.SelectedChange += new System.EventHandler(this.zEnumComboBox1_SelectedChange);
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(28, 68);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(78, 13);
            this.zLabel2.TabIndex = 15;
            this.zLabel2.Text = "Vade Tarihi";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "ReferansNo";
            this.zTextBox1.Location = new System.Drawing.Point(127, 87);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(312, 19);
            this.zTextBox1.TabIndex = 2;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.FieldName = "Banka";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(127, 116);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Adi";
            this.zSelectedTextBox1.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(340, 20);
            this.zSelectedTextBox1.TabIndex = 3;
            this.zSelectedTextBox1.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBox1_SelectBefore);
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "VadeTarihi";
            this.zDateTimeBox1.Location = new System.Drawing.Point(127, 61);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 1;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ShortDate;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(28, 93);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(78, 13);
            this.zLabel1.TabIndex = 11;
            this.zLabel1.Text = "Referans No";
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(16, 157);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(109, 13);
            this.zLabel5.TabIndex = 18;
            this.zLabel5.Text = "Tutar (Meblağ)";
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "Tutar";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(127, 149);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 4;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // MuhTediyeFisiSatiriEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 238);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "MuhTediyeFisiSatiriEditForm";
            this.Text = "Tediye Fişi Satırı";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zDateTimeBox1, 0);
            this.Controls.SetChildIndex(this.zSelectedTextBox1, 0);
            this.Controls.SetChildIndex(this.zTextBox1, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zEnumComboBox1, 0);
            this.Controls.SetChildIndex(this.zLabel3, 0);
            this.Controls.SetChildIndex(this.zLabel4, 0);
            this.Controls.SetChildIndex(this.zLabel5, 0);
            this.Controls.SetChildIndex(this.zCurrencyTextBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region コントロール宣言
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        #endregion
    }
}
