namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa
{
    public partial class KasaEditForm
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

        #region designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(37, 46);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(22, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Adı";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(116, 40);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(335, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(37, 80);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(70, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Para Alabilsin";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "ParaTeslimAlir";
            this.zTextBox2.Location = new System.Drawing.Point(116, 74);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(39, 19);
            this.zTextBox2.TabIndex = 1;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(37, 117);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(73, 13);
            this.zLabel9.TabIndex = 21;
            this.zLabel9.Text = "Para Cinsi";
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "Adi";
            this.zSelectedTextBox2.FieldName = "ParaTipi";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(116, 110);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.DovizTipiListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(150, 20);
            this.zSelectedTextBox2.TabIndex = 2;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(37, 154);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(73, 13);
            this.zLabel4.TabIndex = 18;
            this.zLabel4.Text = "Hesap Planı";
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox3.DisplayField = "KisaAciklama";
            this.zSelectedTextBox3.FieldName = "HesapPlani";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(116, 147);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox3.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox3.TabIndex = 3;
            // 
            // KasaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 201);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "KasaEditForm";
            this.Text = "Kasa";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox2;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox3;


        #endregion

    }
}
