/*
 * List form for PersonelCikisNedeni records that opens PersonelCikisNedeniEditForm to edit one.
 * Besides the inherited zGrid, it builds a second grid, zListGrid1, docked to fill the form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using CoreControls.Forms;

using Core.Model;

using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.PersonelForms
{
    public class PersonelCikisNedeni : ListForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Second grid that holds only AdiClm; InitializeComponent adds it to the form's controls.
        /// </summary>
        private CoreControls.Controls.Grid.ZListGrid zListGrid1;

        /// <summary>
        /// AdiClmm is the column of the inherited zGrid and binds to Adi, while AdiClm belongs to
        /// zListGrid1.
        /// </summary>
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClmm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;

        public PersonelCikisNedeni() {
            InitializeComponent();
        }

        #region Overrides

        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.PersonelCikisNedeni";
            }
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new PersonelCikisNedeniEditForm(); }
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
        /// The two SetChildIndex calls at the end move zListGrid1 to index 0 and then zGrid to
        /// index 0, so zGrid ends up first in the control order.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AdiClmm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zListGrid1 = new CoreControls.Controls.Grid.ZListGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClmm});
            this.zGrid.Size = new System.Drawing.Size(337, 432);
            // 
            // AdiClmm
            // 
            this.AdiClmm.DataPropertyName = "Adi";
            this.AdiClmm.HeaderText = "Çıkış Nedeni";
            this.AdiClmm.Name = "AdiClmm";
            this.AdiClmm.Width = 300;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "AdiClm";
            this.AdiClm.HeaderText = "Çıkış Nedeni";
            this.AdiClm.Name = "AdiClm";
            // 
            // zListGrid1
            // 
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm});
            this.zListGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zListGrid1.Location = new System.Drawing.Point(0, 0);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.Size = new System.Drawing.Size(337, 432);
            this.zListGrid1.TabIndex = 0;
            // 
            // PersonelCikisNedeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 432);
            this.Controls.Add(this.zListGrid1);
            this.Name = "PersonelCikisNedeni";
            this.Text = "PersonelCikisNedeni";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.SetChildIndex(this.zListGrid1, 0);
            this.Controls.SetChildIndex(this.zGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
