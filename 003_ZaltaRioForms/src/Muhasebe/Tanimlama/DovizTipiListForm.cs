/*
 * Lists currency types in Adı, Kodu and Kısaltması columns, and gives the base list form a new
 * DovizTipiEditForm plus the entity's full type name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class DovizTipiListForm : ListForm
    {
        public DovizTipiListForm()
        {
            InitializeComponent();
        }

        private IContainer components = null;
        
        public override EditForm EditForm
        {
             get
            {
                return new DovizTipiEditForm();
            }
        }

        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.DovizTipi";
            }
        }

        /// <summary>
        /// components stays null because InitializeComponent never assigns it, so the check skips
        /// and only base.Dispose runs.
        /// </summary>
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
            this.zGrid.Size = new System.Drawing.Size(459, 341);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 200;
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
            // DovizTipiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 341);
            this.Name = "DovizTipiListForm";
            this.Text = "Döviz Tipleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The grid shows the columns in AddRange order: Adi, Kodu, Kisaltmasi. Only Adi gets a
        /// fixed width, 200.
        /// </summary>
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KisaltmasiClm;
    }
}
