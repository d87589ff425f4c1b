/*
 * Edit form for a SaticiFirmaGrup record, the group type that SaticiFirmaEditForm's Grup selector
 * picks through SaticiFirmaGrupListForm. A single text box binds the group's Adi through the
 * inherited zEntitySourceGenel.
 */
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.Fenromex.Tanimlama
{
    public class SaticiFirmaGrupEditForm : CoreControls.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;

        public SaticiFirmaGrupEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed view of the base entity. The cast throws unless the base holds a SaticiFirmaGrup
        /// from NordeZa.Entity.Fenromex.
        /// </summary>
        public SaticiFirmaGrup CurrentEntity
        {
            get { return (SaticiFirmaGrup)base.CurrentEntity; }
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
        /// SuspendLayout, together with the closing ResumeLayout and PerformLayout, makes the form
        /// lay out once after both controls are set, rather than after each change.
        /// </summary>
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
            this.zLabel1.Size = new System.Drawing.Size(48, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Grup Adı";
            //
            // zTextBox1
            //
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(66, 67);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(322, 19);
            this.zTextBox1.TabIndex = 1;
            //
            // SaticiFirmaGrupEditForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 190);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "SaticiFirmaGrupEditForm";
            this.Text = "Firma Grubu";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
    }
}
