/*
 * Lists PersonelMaasKesintiTipi records in an inherited grid with one column, AdiClm, which shows
 * each record's Adi property under the header Tipi. The ListForm base receives the entity's full
 * type name as a string and, through EditForm, a way to get the matching edit dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;

namespace ZaltaRio.Forms.YeniPersonel
{
    public class PersonelMaasKesintiTipiListForm : ListForm
    {
        private System.ComponentModel.IContainer components = null;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;

        #region Constructors
        public PersonelMaasKesintiTipiListForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// A new PersonelMaasKesintiTipiEditForm is built on every read, so two reads never return
        /// the same dialog instance.
        /// </summary>
        public override EditForm EditForm
        {
            get { return new PersonelMaasKesintiTipiEditForm(); }
        }

        public override String EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.PersonelMaasKesintiTipi"; }
        }
        #endregion

        #region Methods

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
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm});
            this.zGrid.Size = new System.Drawing.Size(363, 397);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Tipi";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // PersonelMaasKesintiTipiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 397);
            this.Name = "PersonelMaasKesintiTipiListForm";
            this.Text = "Kesinti Tipleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
