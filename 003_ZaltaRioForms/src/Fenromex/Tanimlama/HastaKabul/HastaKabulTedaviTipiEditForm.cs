/*
 * Edit form for one HastaKabulTedaviTipi. Two text boxes bound through the inherited
 * zEntitySourceGenel edit its Kodu and Adi fields, and the window caption is taken from the
 * entity's Adi.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul
{
    public class HastaKabulTedaviTipiEditForm : CoreControls.Forms.EditForm
    {
        private IContainer components;

        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;

        public HastaKabulTedaviTipiEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the base entity to HastaKabulTedaviTipi. Caption relies on it, so it must hold an
        /// entity of that type before the caption is read.
        /// </summary>
        public HastaKabulTedaviTipi CurrentEntity
        {
            get { return (HastaKabulTedaviTipi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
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

        #region ***** WINFORM DESIGNER KODLARI
        private void InitializeComponent()
        {
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adi";
            this.zTextBox2.Location = new System.Drawing.Point(109, 89);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(236, 19);
            this.zTextBox2.TabIndex = 7;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(17, 89);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(22, 13);
            this.zLabel2.TabIndex = 6;
            this.zLabel2.Text = "Adı";
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(17, 50);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(76, 13);
            this.zLabel1.TabIndex = 5;
            this.zLabel1.Text = "Kodu (Medula)";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Kodu";
            this.zTextBox1.Location = new System.Drawing.Point(109, 44);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 4;
            // 
            // HastaKabulTedaviTipiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 152);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox1);
            this.Text = "Hasta Kabul Tedavi Tipi";
            this.Name = "HastaKabulTedaviTipiEditForm";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
