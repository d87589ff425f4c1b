/*
 * Edit form for a PersonelGorev entity, with one text box bound to Adi and a caption taken from
 * that same Adi value.
 */
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using CoreControls.Forms;

using Core.Model;

using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.PersonelForms
{
    public class PersonelGoreviEditForm : EditForm
    {
        private System.ComponentModel.IContainer components = null;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;

        public PersonelGoreviEditForm() {
            InitializeComponent();
        }

        /// <summary>
        /// The getter casts the base entity, so a base entity of another type makes it throw
        /// InvalidCastException.
        /// </summary>
        public PersonelGorev CurrentEntity
        {
            get { return (PersonelGorev)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            // Reads Adi through CurrentEntity, so an entity must be set whenever the caption is
            // read.
            get { return CurrentEntity.Adi; }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(83, 48);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(321, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 54);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(36, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Görev";
            // 
            // PersonelGoreviEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 126);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox1);
            this.Name = "PersonelGoreviEditForm";
            this.Text = "Görev";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
