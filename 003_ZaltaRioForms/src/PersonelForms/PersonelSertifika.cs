/*
 * Lists certificate definitions. The entity is named by a type-name string and edited through a
 * new PersonelSertifikaEditForm. The grid layout matches the training list: zGrid shows Adi as
 * "Sertifika Adı", and a second grid fills the form.
 */
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.Grid;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaRio.Forms.PersonelForms
{
    public class PersonelSertifika : CoreControls.Forms.ListForm
    {
        private IContainer components;
        private ZListGrid zListGrid1;
        private ZTextBoxColumn AdiClm;
        private ZTextBoxColumn AdiClmm;

        public PersonelSertifika()
            : base()
        {
            this.InitializeComponent();
        }

        public override string EntityFullName
        {
            get
            {
                // The string names PersonelSertifikaTanimlama and must match that type's full name
                // exactly, not this form's class name.
                return "NordeZa.Entity.Muhasebe.PersonelSertifikaTanimlama";
            }
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get
            {
                return (CoreControls.Forms.EditForm)new PersonelSertifikaEditForm();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AdiClmm = new ZTextBoxColumn();
            this.AdiClm = new ZTextBoxColumn();
            this.zListGrid1 = new ZListGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            this.zGrid.Columns.AddRange((DataGridViewColumn)this.AdiClmm);
            this.zGrid.Size = new System.Drawing.Size(337, 432);
            this.AdiClmm.DataPropertyName = "Adi";
            this.AdiClmm.HeaderText = "Sertifika Adı";
            this.AdiClmm.Name = "AdiClmm";
            this.AdiClmm.Width = 300;
            this.AdiClm.DataPropertyName = "AdiClm";
            this.AdiClm.HeaderText = "Çıkış Nedeni";
            this.AdiClm.Name = "AdiClm";
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange((DataGridViewColumn)this.AdiClm);
            this.zListGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zListGrid1.Location = new System.Drawing.Point(0, 0);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.Size = new System.Drawing.Size(337, 432);
            this.zListGrid1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 432);
            this.Controls.Add((Control)this.zListGrid1);
            this.Name = "PersonelSertifika";
            this.Text = "Sertifikalar";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.SetChildIndex((Control)this.zListGrid1, 0);
            this.Controls.SetChildIndex((Control)this.zGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
