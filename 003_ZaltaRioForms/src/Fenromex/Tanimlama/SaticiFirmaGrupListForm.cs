/*
 * Lists SaticiFirmaGrup records in the inherited zGrid with one Adi column, and supplies a new
 * SaticiFirmaGrupEditForm for editing. SaticiFirmaEditForm names this class by type name for its
 * Grup selector.
 */
using CoreControls.Forms;

namespace ZaltaRio.Forms.Fenromex.Tanimlama
{
    public class SaticiFirmaGrupListForm : ListForm
    {
        private System.ComponentModel.IContainer components = null;

        public SaticiFirmaGrupListForm()
        {
            InitializeComponent();
        }

        public override EditForm EditForm
        {
            get { return new SaticiFirmaGrupEditForm(); }
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.SaticiFirmaGrup"; }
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
        /// Editable is false on the single Adi column, so its grid cells are not edited in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            //
            // zGrid
            //
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm});
            this.zGrid.Size = new System.Drawing.Size(336, 617);
            //
            // AdiClm
            //
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Grup Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 290;
            //
            // SaticiFirmaGrupListForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 617);
            this.Name = "SaticiFirmaGrupListForm";
            this.Text = "Firma Grupları";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
    }
}
