/*
 * Lists HastaKabulTedaviTipi records in a grid of ID, Kodu and Adi, sorted by Adi. The EditForm
 * property supplies a new HastaKabulTedaviTipiEditForm.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul
{
    public class HastaKabulTedaviTipiListForm : CoreControls.Forms.ListForm
    {
        private IContainer components;

        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;

        public HastaKabulTedaviTipiListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sorting is done on the returned list after the read, so the grid is ordered by Adi
        /// whatever order Service returns.
        /// </summary>
        public override Core.Model.IEntityList Listele()
        {
            var result = Service.ReadCollection<HastaKabulTedaviTipi>(true, true);
            result.Sirala(new Core.Model.Siralama<HastaKabulTedaviTipi>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            return result;
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new HastaKabulTedaviTipiEditForm(); }
        }

        public override string EntityFullName
        {
            // This must name the same type that Listele reads. Because it is a literal, it will
            // not follow a rename.
            get { return "NordeZa.Entity.Fenromex.HastaKabulTedaviTipi"; }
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
        /// <summary>
        /// zGrid is given the same 499 by 442 size as the client area, and its automatic Iptal
        /// column is switched off.
        /// </summary>
        private void InitializeComponent()
        {
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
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
            // HastaKabulTedaviTipiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 442);
            this.Name = "HastaKabulTedaviTipiListForm";
            this.Text = "Hasta Kabul Tedavi Tipileri";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
