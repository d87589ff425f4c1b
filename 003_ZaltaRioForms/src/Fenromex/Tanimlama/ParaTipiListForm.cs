/*
 * Lists DovizTipi records in the inherited zGrid with Adi, Kodu and Kisaltmasi columns, and gives
 * the base class a new ParaTipiEditForm for editing.
 */
using CoreControls.Forms;

namespace ZaltaRio.Forms.Fenromex.Tanimlama
{
    public class ParaTipiListForm : ListForm
    {
        private System.ComponentModel.IContainer components = null;

        public ParaTipiListForm()
        {
            InitializeComponent();
        }

        public override string EntityFullName
        {
            // Matches the DovizTipi type that ParaTipiEditForm casts CurrentEntity to.
            get { return "NordeZa.Entity.Muhasebe.DovizTipi"; }
        }

        public override EditForm EditForm
        {
            // Returns a new form on every read, so no form state carries over between edits.
            get { return new ParaTipiEditForm(); }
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
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KisaltmasiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.KoduClm,
            this.KisaltmasiClm});
            this.zGrid.Size = new System.Drawing.Size(398, 267);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 150;
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            // 
            // KisaltmasiClm
            // 
            this.KisaltmasiClm.DataPropertyName = "Kisaltmasi";
            this.KisaltmasiClm.HeaderText = "Kısaltması";
            this.KisaltmasiClm.Name = "KisaltmasiClm";
            // 
            // ParaTipiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 267);
            this.Name = "ParaTipiListForm";
            this.Text = "Para Tipleri";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KisaltmasiClm;
    }
}
