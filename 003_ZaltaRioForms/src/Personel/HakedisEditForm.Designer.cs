namespace ZaltaRio.Forms.PersonelForms
{
    partial class HakedisEditForm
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
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCommandHakedisiniBul = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandHakedisiniBul);
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(29, 67);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(48, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Personel";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(29, 107);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(76, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "Hakediş Tutarı";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(29, 147);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(31, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "Tarih";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(29, 189);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(50, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "Açıklama";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "TamAdi";
            this.zSelectedTextBox1.FieldName = "Personel";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(150, 60);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "TamAdi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(282, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Aciklama";
            this.zTextBox1.Location = new System.Drawing.Point(150, 189);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(282, 19);
            this.zTextBox1.TabIndex = 3;
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(150, 141);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 2;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ddMMyyyy;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "HakedisTutari";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(150, 100);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 1;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zCommandHakedisiniBul
            // 
            this.zCommandHakedisiniBul.IconImage = global::ZaltaRio.Properties.Resources.app;
            this.zCommandHakedisiniBul.Name = "zCommandHakedisiniBul";
            this.zCommandHakedisiniBul.ParentForm = this;
            this.zCommandHakedisiniBul.Tag = null;
            this.zCommandHakedisiniBul.Text = "Hakedişini Getir";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandHakedisiniBul;
            this.zButton1.Location = new System.Drawing.Point(306, 100);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(107, 21);
            this.zButton1.TabIndex = 4;
            // 
            // HakedisEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 275);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "HakedisEditForm";
            this.Text = "Hakediş";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.Comm.ZCommand zCommandHakedisiniBul;
        private CoreControls.Controls.ZButton zButton1;
    }
}
