using CoreControls.Forms;


namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public partial class BankaEditForm : EditForm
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
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxVerilen = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxAlinan = new CoreControls.Controls.ZSelectedTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 56);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Kodu";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Kodu";
            this.zTextBox1.Location = new System.Drawing.Point(91, 50);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "KisaAciklama";
            this.zSelectedTextBox1.FieldName = "HesapPlani";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(91, 245);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox1.TabIndex = 6;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adi";
            this.zTextBox2.Location = new System.Drawing.Point(91, 75);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(365, 19);
            this.zTextBox2.TabIndex = 1;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(12, 81);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(44, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Adı";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(12, 252);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(73, 13);
            this.zLabel3.TabIndex = 5;
            this.zLabel3.Text = "Hesap Planı";
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(12, 277);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(73, 26);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "Verilen Çekler Hesap Planı";
            // 
            // zSelectedTextBoxVerilen
            // 
            this.zSelectedTextBoxVerilen.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxVerilen.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxVerilen.FieldName = "VerilenCekHesapPlani";
            this.zSelectedTextBoxVerilen.Location = new System.Drawing.Point(91, 277);
            this.zSelectedTextBoxVerilen.Name = "zSelectedTextBoxVerilen";
            this.zSelectedTextBoxVerilen.NullText = "<Boş>";
            this.zSelectedTextBoxVerilen.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBoxVerilen.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBoxVerilen.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBoxVerilen.TabIndex = 7;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(12, 312);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(73, 26);
            this.zLabel5.TabIndex = 9;
            this.zLabel5.Text = "Alınan Çekler Hesap Planı";
            // 
            // zSelectedTextBoxAlinan
            // 
            this.zSelectedTextBoxAlinan.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxAlinan.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxAlinan.FieldName = "AlinanCekHesapPlani";
            this.zSelectedTextBoxAlinan.Location = new System.Drawing.Point(91, 313);
            this.zSelectedTextBoxAlinan.Name = "zSelectedTextBoxAlinan";
            this.zSelectedTextBoxAlinan.NullText = "<Boş>";
            this.zSelectedTextBoxAlinan.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBoxAlinan.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBoxAlinan.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBoxAlinan.TabIndex = 8;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "SubeAdi";
            this.zTextBox3.Location = new System.Drawing.Point(91, 135);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(365, 19);
            this.zTextBox3.TabIndex = 3;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(12, 141);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(64, 13);
            this.zLabel6.TabIndex = 12;
            this.zLabel6.Text = "Şube Adı";
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "SubeKodu";
            this.zTextBox4.Location = new System.Drawing.Point(91, 110);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.Size = new System.Drawing.Size(150, 19);
            this.zTextBox4.TabIndex = 2;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(12, 116);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(73, 13);
            this.zLabel7.TabIndex = 10;
            this.zLabel7.Text = "Şube Kodu";
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "HesapNo";
            this.zTextBox5.Location = new System.Drawing.Point(91, 160);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.Size = new System.Drawing.Size(365, 19);
            this.zTextBox5.TabIndex = 4;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(12, 166);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(64, 13);
            this.zLabel8.TabIndex = 14;
            this.zLabel8.Text = "Hesap No";
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(12, 202);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(73, 13);
            this.zLabel9.TabIndex = 17;
            this.zLabel9.Text = "Para Tipi";
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "Adi";
            this.zSelectedTextBox2.FieldName = "DovizTipi";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(91, 195);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.DovizTipiListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(150, 20);
            this.zSelectedTextBox2.TabIndex = 5;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(12, 358);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(73, 21);
            this.zLabel10.TabIndex = 19;
            this.zLabel10.Text = "Cari Hesabı";
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox3.DisplayField = "Adi";
            this.zSelectedTextBox3.FieldName = "CariHesap";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(91, 357);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SearchProperty = "Adi";
            this.zSelectedTextBox3.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox3.TabIndex = 9;
            // 
            // BankaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 389);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zSelectedTextBoxAlinan);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zSelectedTextBoxVerilen);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "BankaEditForm";
            this.Text = "Banka";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxVerilen;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxAlinan;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox2;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox3;

    }
}
