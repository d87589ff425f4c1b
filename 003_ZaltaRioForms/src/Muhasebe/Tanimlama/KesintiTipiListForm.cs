/*
 * List form for KesintiTipi records: a single grid column shows Adi, and EditForm returns a new
 * KesintiTipiEditForm on every read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using CoreControls.Forms;

using Core.Model;

using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class KesintiTipiListForm : ListForm
    {
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;

        public KesintiTipiListForm() {
            InitializeComponent();
        }

        #region Overrides

        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new KesintiTipiEditForm(); }
        }

        public override string EntityFullName
        {
            get
            {
                // The type name is returned as a plain string and is not derived from the type, so
                // renaming KesintiTipi does not change it.
                return "NordeZa.Entity.Muhasebe.KesintiTipi";
            }
        }

        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The grid and the client area share the same 334 by 346 size, and the single 300-wide
        /// column fills most of that width.
        /// </summary>
        private void InitializeComponent() {
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm});
            this.zGrid.Size = new System.Drawing.Size(334, 346);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Kesinti Tipi";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // KesintiTipiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 346);
            this.Name = "KesintiTipiListForm";
            this.Text = "Kesinti Tipileri";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
