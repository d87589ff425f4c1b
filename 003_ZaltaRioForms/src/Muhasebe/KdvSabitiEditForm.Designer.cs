using CoreControls.Controls.ComboBox;

namespace ZaltaRio.Forms.Muhasebe
{
    partial class KdvSabitiEditForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(39, 60);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(58, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Açıklama";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Aciklama";
            this.zTextBox1.Location = new System.Drawing.Point(112, 54);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(322, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "KdvOrani";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(112, 90);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 10;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 2;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(39, 97);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(58, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Kdv Oranı";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "KisaAciklama";
            this.zSelectedTextBox1.FieldName = "HesapPlani";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(112, 130);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox1.TabIndex = 5;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(39, 137);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(65, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Hesap Planı";
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.MuhasebeGirisTipi";
            this.zEnumComboBox1.FieldName = "GirisTipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(112, 170);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(159, 23);
            this.zEnumComboBox1.TabIndex = 6;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(39, 180);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(65, 13);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "Tipi";
            // 
            // KdvSabitiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(609, 222);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "KdvSabitiEditForm";
            this.Text = "Kdv Sabiti";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZLabel zLabel3;
        private ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZLabel zLabel4;
    }
}
