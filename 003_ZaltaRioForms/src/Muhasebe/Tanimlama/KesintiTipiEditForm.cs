/*
 * Edit form for a KesintiTipi entity, with one text box bound to its Adi field through
 * zEntitySourceGenel and a caption taken from that same name.
 */
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using CoreControls.Forms;

using Core.Model;

using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class KesintiTipiEditForm : EditForm
    {
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;

        public KesintiTipiEditForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Typed view of the base CurrentEntity; the getter casts, so a base entity of another type
        /// makes it throw InvalidCastException.
        /// </summary>
        public KesintiTipi CurrentEntity
        {
            get { return (KesintiTipi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            // The caption reads Adi through CurrentEntity, so an entity must be set whenever the
            // caption is read.
            get
            {
                return CurrentEntity.Adi;
            }

        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 77);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(74, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Kesinti Tip Adı";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(105, 71);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(252, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // KesintiTipiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 157);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "KesintiTipiEditForm";
            this.Text = "Kesinti Tipi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
