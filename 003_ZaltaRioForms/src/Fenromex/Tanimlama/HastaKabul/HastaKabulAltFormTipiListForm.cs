/*
 * Shows HastaKabulAltFormTipi records in a three-column grid (ID, Kodu, Adi), loaded through
 * Service.ReadCollection and sorted by Adi in ascending order. Editing is handed to
 * HastaKabulAltFormTipiEditForm, and the EditForm getter builds a new one on every call.
 */
using System.Windows.Forms;
using NordeZa.Entity.Fenromex;
using CoreControls.Forms;
using static Core.Model.Utility;
using CoreControls.Controls.Grid;


namespace ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul
{
    public class HastaKabulAltFormTipiListForm : ListForm
    {
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn IDClm;
        private ZTextBoxColumn KoduClm;
        private ZTextBoxColumn AdiClm;
        public HastaKabulAltFormTipiListForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads the whole collection, then sorts it in place by the Adi property before returning
        /// it. The same list object that was read is the one returned.
        /// </summary>
        public override global::Core.Model.IEntityList Listele()
        {
            Core.Model.EntityList<HastaKabulAltFormTipi> list = Service.ReadCollection<HastaKabulAltFormTipi>(true, true);
            list.Sirala(new Core.Model.Siralama<HastaKabulAltFormTipi>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            return list;
        }

        /// <summary>
        /// Builds a new edit form on every get, so no form state carries over between records.
        /// </summary>
        public override EditForm EditForm
        {
            get { return new HastaKabulAltFormTipiEditForm(); }
        }

        /// <summary>
        /// Full type name given as a string. It must match the entity's namespace and class
        /// exactly.
        /// </summary>
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.HastaKabulAltFormTipi"; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid size matches ClientSize (499x442), so the grid fills the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.IDClm = new global::CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KoduClm = new global::CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new global::CoreControls.Controls.Grid.ZTextBoxColumn();
            ((global::System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.KoduClm,
            this.AdiClm});
            this.zGrid.Size = new System.Drawing.Size(499, 442);
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.HeaderText = "ID";
            this.IDClm.Name = "IDClm";
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 250;
            // 
            // HastaKabulAltFormTipiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 442);
            this.Name = "HastaKabulAltFormTipiListForm";
            this.Text = "Hasta Kabul Alt FormTipileri";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((global::System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
