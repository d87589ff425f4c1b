/*
 * Provides a small edit dialog for one PersonelMaasKesintiTipi record: a label and a single text
 * box bound through zEntitySourceGenel to the record's Adi field, so typing in the box edits that
 * field. CurrentEntity exposes the base entity under its concrete type, and Caption takes the
 * window caption from the same Adi value.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;

namespace ZaltaRio.Forms.YeniPersonel
{
    public class PersonelMaasKesintiTipiEditForm : EditForm
    {
        private IContainer components = null;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;

        public PersonelMaasKesintiTipiEditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The cast throws InvalidCastException if the base holds an entity of another type.
        /// </summary>
        public NordeZa.Entity.Muhasebe.PersonelMaasKesintiTipi CurrentEntity
        {
            get
            {
                return (NordeZa.Entity.Muhasebe.PersonelMaasKesintiTipi)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.Adi;
            }
        }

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
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 73);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(58, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Kesinti Tipi";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(76, 69);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(266, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // PersonelMaasKesintiTipiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 143);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "PersonelMaasKesintiTipiEditForm";
            this.Text = "Kesinti Tipi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
