/*
 * Edit form for a PosCihazi record: a text box and three lookup boxes are each bound through
 * zEntitySourceGenel to one field of the entity (Adi, Banka, KasaHesapPlani, CariHesap). The typed
 * CurrentEntity wraps the base entity, and Caption reads Adi from it.
 */
using CoreControls.Forms;
using CoreControls.Controls;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class PosCihaziEditForm : EditForm
    {
        public PosCihaziEditForm()
        {
            InitializeComponent();
        }

        #region CurrentMetot
        /// <summary>
        /// The getter casts the base value, so an entity of another type throws
        /// InvalidCastException, while null passes through as null.
        /// </summary>
        public PosCihazi CurrentEntity
        {
            get
            {
                return (PosCihazi) base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        #endregion
        /// <summary>
        /// Reads through the typed getter, so this throws if no entity has been set yet.
        /// </summary>
        protected override string Caption
        {
            get
            {
                return CurrentEntity.Adi;
            }
        }
        #region Generated Code (Dont Modify) EditForm

        #region Components Definition (for Designer)
        private System.ComponentModel.IContainer components;
        private ZLabel zLabel1;
        private ZLabel zLabel2;
        private ZLabel zLabel3;
        private ZTextBox zTextBox1;
        private ZSelectedTextBox zSelectedTextBoxBanka;
        private ZSelectedTextBox zSelectedTextBox1;
        private ZSelectedTextBox zSelectedTextBox2;
        private ZLabel zLabel4;

        #endregion
        #region Dispose (for Designer)
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Initialize Component (for Designer)
        /// <summary>
        /// Each lookup box names its list form by a full type name string, so renaming one of those
        /// classes is not caught by the compiler. SearchProperty holds comma-separated fields, and
        /// DisplayField is the field shown in the box.
        /// </summary>
        private void InitializeComponent()
        {   
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBoxBanka = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(21, 67);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(74, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Pos Cihazı Adı";

            // 
            // zLabel2
            this.zLabel2.Location = new System.Drawing.Point(21, 108);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(41, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "Banka ";

            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(21, 148);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(91, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "Kasa Hesap Planı";




            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(138, 60);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(268, 19);
            this.zTextBox1.TabIndex = 3;
            // 
            // zSelectedTextBoxBanka
            // 
            this.zSelectedTextBoxBanka.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxBanka.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxBanka.FieldName = "Banka";
            this.zSelectedTextBoxBanka.Location = new System.Drawing.Point(138, 101);
            this.zSelectedTextBoxBanka.Name = "zSelectedTextBoxBanka";
            this.zSelectedTextBoxBanka.NullText = "<Boş>";
            this.zSelectedTextBoxBanka.SearchProperty = "Adi";
            this.zSelectedTextBoxBanka.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.BankaListForm";
            this.zSelectedTextBoxBanka.Size = new System.Drawing.Size(268, 20);
            this.zSelectedTextBoxBanka.TabIndex = 55;

            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "KisaAciklama";
            this.zSelectedTextBox1.FieldName = "KasaHesapPlani";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(138, 148);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(268, 20);
            this.zSelectedTextBox1.TabIndex = 56;
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "Adi";
            this.zSelectedTextBox2.FieldName = "CariHesap";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(138, 187);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(268, 20);
            this.zSelectedTextBox2.TabIndex = 58;


            this.zLabel4.Location = new System.Drawing.Point(21, 190);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(61, 13);
            this.zLabel4.TabIndex = 57;
            this.zLabel4.Text = "Cari Hesabı";

            // 
            // PosCihaziEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 234);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zLabel4);

            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zSelectedTextBoxBanka);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "PosCihaziEditForm";
            this.Text = "Pos Cihazı";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)zEntitySourceGenel).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
