/*
 * Edit form for a DovizTipi record. Three text boxes bind through the inherited zEntitySourceGenel
 * to Kodu, Adi and Kisaltmasi, and Caption shows the entity's Adi. ParaTipiListForm builds a new
 * instance each time its EditForm property is read.
 */
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Fenromex.Tanimlama
{
    public class ParaTipiEditForm : CoreControls.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;

        public ParaTipiEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property. The cast throws unless the base holds a DovizTipi or null.
        /// </summary>
        public DovizTipi CurrentEntity
        {
            set { base.CurrentEntity = value; }
            get { return (DovizTipi)base.CurrentEntity; }
        }

        protected override string Caption
        {
            // An entity must be set first, because a null CurrentEntity throws here.
            get { return CurrentEntity.Adi; }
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

        private void InitializeComponent()
        {
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(25, 63);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(32, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Kodu";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Kodu";
            this.zTextBox1.Location = new System.Drawing.Point(88, 57);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adi";
            this.zTextBox2.Location = new System.Drawing.Point(88, 82);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zTextBox2.TabIndex = 3;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(25, 88);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(22, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Adı";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Kisaltmasi";
            this.zTextBox3.Location = new System.Drawing.Point(88, 107);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zTextBox3.TabIndex = 5;
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(25, 113);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(53, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Kısaltması";
            // 
            // ParaTipiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 162);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "ParaTipiEditForm";
            this.Text = "Para Tipi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel3;
    }
}
