/*
 * Edit form for a SaticiFirma record. Nine text boxes, covering the fields from Adi to Aciklama,
 * bind through the inherited zEntitySourceGenel, and a selector binds Grup. CurrentEntity gives a
 * typed view of the base entity.
 */
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Fenromex.Tanimlama
{
    public class SaticiFirmaEditForm : CoreControls.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;

        public SaticiFirmaEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws unless the base holds a SaticiFirma or null.
        /// </summary>
        public SaticiFirma CurrentEntity
        {
            get { return (SaticiFirma)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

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
        /// zSelectedTextBox1 names SaticiFirmaGrupListForm by its full type name as a string, so
        /// renaming or moving that class means changing this string too. The selector shows the
        /// group's Adi, or "&lt;Boş&gt;" when Grup is empty. The text boxes take TabIndex 0 to 9
        /// from top to bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zTextBox7 = new CoreControls.Controls.ZTextBox();
            this.zTextBox8 = new CoreControls.Controls.ZTextBox();
            this.zTextBox9 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(90, 43);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(529, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 49);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(50, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Firma Adı";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(12, 81);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(36, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Grubu";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(12, 115);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(36, 13);
            this.zLabel3.TabIndex = 3;
            this.zLabel3.Text = "Adresi";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(12, 144);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(49, 13);
            this.zLabel4.TabIndex = 4;
            this.zLabel4.Text = "Telefonu";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(12, 172);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(24, 13);
            this.zLabel5.TabIndex = 5;
            this.zLabel5.Text = "Fax";
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(12, 202);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(72, 13);
            this.zLabel6.TabIndex = 6;
            this.zLabel6.Text = "Banka Hesap";
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(12, 269);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(78, 13);
            this.zLabel7.TabIndex = 7;
            this.zLabel7.Text = "Vergi Numarası";
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(12, 234);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(66, 13);
            this.zLabel8.TabIndex = 8;
            this.zLabel8.Text = "Vergi Dairesi";
            // 
            // zLabel9
            // 
            this.zLabel9.Location = new System.Drawing.Point(12, 297);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(73, 13);
            this.zLabel9.TabIndex = 9;
            this.zLabel9.Text = "Yerli FirmaMI?";
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(12, 329);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(50, 13);
            this.zLabel10.TabIndex = 10;
            this.zLabel10.Text = "Açıklama";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adres";
            this.zTextBox2.Location = new System.Drawing.Point(90, 109);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(529, 19);
            this.zTextBox2.TabIndex = 2;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Tel";
            this.zTextBox3.Location = new System.Drawing.Point(90, 138);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(151, 19);
            this.zTextBox3.TabIndex = 3;
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "Fax";
            this.zTextBox4.Location = new System.Drawing.Point(90, 166);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.Size = new System.Drawing.Size(151, 19);
            this.zTextBox4.TabIndex = 4;
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "BankaHesap";
            this.zTextBox5.Location = new System.Drawing.Point(90, 196);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.Size = new System.Drawing.Size(151, 19);
            this.zTextBox5.TabIndex = 5;
            // 
            // zTextBox6
            // 
            this.zTextBox6.DataSource = this.zEntitySourceGenel;
            this.zTextBox6.FieldName = "VergiDairesi";
            this.zTextBox6.Location = new System.Drawing.Point(90, 228);
            this.zTextBox6.Name = "zTextBox6";
            this.zTextBox6.Size = new System.Drawing.Size(151, 19);
            this.zTextBox6.TabIndex = 6;
            // 
            // zTextBox7
            // 
            this.zTextBox7.DataSource = this.zEntitySourceGenel;
            this.zTextBox7.FieldName = "VergiNo";
            this.zTextBox7.Location = new System.Drawing.Point(90, 263);
            this.zTextBox7.Name = "zTextBox7";
            this.zTextBox7.Size = new System.Drawing.Size(151, 19);
            this.zTextBox7.TabIndex = 7;
            // 
            // zTextBox8
            // 
            this.zTextBox8.DataSource = this.zEntitySourceGenel;
            this.zTextBox8.FieldName = "Yerli";
            this.zTextBox8.Location = new System.Drawing.Point(90, 297);
            this.zTextBox8.Name = "zTextBox8";
            this.zTextBox8.Size = new System.Drawing.Size(38, 19);
            this.zTextBox8.TabIndex = 8;
            // 
            // zTextBox9
            // 
            this.zTextBox9.DataSource = this.zEntitySourceGenel;
            this.zTextBox9.FieldName = "Aciklama";
            this.zTextBox9.Location = new System.Drawing.Point(90, 329);
            this.zTextBox9.Name = "zTextBox9";
            this.zTextBox9.Size = new System.Drawing.Size(529, 19);
            this.zTextBox9.TabIndex = 9;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.FieldName = "Grup";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(90, 73);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaGrupListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(244, 20);
            this.zSelectedTextBox1.TabIndex = 1;
            // 
            // SaticiFirmaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 384);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zTextBox9);
            this.Controls.Add(this.zTextBox8);
            this.Controls.Add(this.zTextBox7);
            this.Controls.Add(this.zTextBox6);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox1);
            this.Name = "SaticiFirmaEditForm";
            this.Text = "Satıcı Firma";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZTextBox zTextBox6;
        private CoreControls.Controls.ZTextBox zTextBox7;
        private CoreControls.Controls.ZTextBox zTextBox8;
        private CoreControls.Controls.ZTextBox zTextBox9;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
    }
}
