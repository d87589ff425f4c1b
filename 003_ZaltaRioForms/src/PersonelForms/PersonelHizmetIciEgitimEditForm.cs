/*
 * Edits one in-service training record. A single text box is bound through zEntitySourceGenel to
 * the entity's Adi field and is labelled "Eğitim Adı".
 */
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaRio.Forms.PersonelForms
{
    public class PersonelHizmetIciEgitimEditForm : CoreControls.Forms.EditForm
    {
        private IContainer components;
        private ZTextBox zTextBox1;
        private ZLabel zLabel1;

        public PersonelHizmetIciEgitimEditForm()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gives a typed view of the base CurrentEntity. The getter's cast throws
        /// InvalidCastException if the base holds another entity type.
        /// </summary>
        public NordeZa.Entity.Muhasebe.PersonelHizmetIciEgitim CurrentEntity
        {
            get
            {
                return (NordeZa.Entity.Muhasebe.PersonelHizmetIciEgitim)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = (Core.Model.BaseEntity)value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit on zEntitySourceGenel bracket the text box binding, so the source
        /// finishes initialising after the binding is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.zTextBox1 = new ZTextBox();
            this.zLabel1 = new ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(84, 41);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(211, 19);
            this.zTextBox1.TabIndex = 0;
            this.zLabel1.Location = new System.Drawing.Point(12, 43);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(53, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Eğitim Adı";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 114);
            this.Controls.Add((Control)this.zLabel1);
            this.Controls.Add((Control)this.zTextBox1);
            this.Name = "PersonelCikisNedeniEditForm";
            this.Text = "Hizmet İçi Eğitim Edit Form()";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
