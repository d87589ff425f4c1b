/*
 * Edit form for a PersonelCikisNedeni entity, where a single text box labelled Çıkış Nedeni edits
 * Adi through zEntitySourceGenel.
 */
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using CoreControls.Forms;

using Core.Model;

using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.PersonelForms
{
    public class PersonelCikisNedeniEditForm : EditForm
    {
        private System.ComponentModel.IContainer components = null;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;

        public PersonelCikisNedeniEditForm() {
            InitializeComponent();
        }

        /// <summary>
        /// The type is fully qualified because this namespace also holds a list form named
        /// PersonelCikisNedeni, and that form would win over the using directive.
        /// </summary>
        public NordeZa.Entity.Muhasebe.PersonelCikisNedeni CurrentEntity
        {
            get { return (NordeZa.Entity.Muhasebe.PersonelCikisNedeni)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The text box gets TabIndex 0, so focus starts in the Adi field before it reaches the
        /// label.
        /// </summary>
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
            this.zTextBox1.Location = new System.Drawing.Point(84, 41);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(211, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 43);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(66, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Çıkış Nedeni";
            // 
            // PersonelCikisNedeniEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 114);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox1);
            this.Name = "PersonelCikisNedeniEditForm";
            this.Text = "PersonelCikisNedeniEditForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
