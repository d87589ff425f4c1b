/*
 * Lists personnel duty records in one grid column bound to Adi. Listele reads the PersonelGorev
 * collection from Service, sorts it in ascending order by Adi, and returns it as the form's list.
 * EditForm supplies the form used to edit a row.
 */
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaRio.Forms.PersonelForms
{
    public class PersonelGoreviListForm : CoreControls.Forms.ListForm
    {
        private IContainer components;
        private ZTextBoxColumn AdiClm;

        public PersonelGoreviListForm()
            : base()
        {
            this.InitializeComponent();
        }

        public override IEntityList Listele()
        {
            // The direct cast throws InvalidCastException if the service returns a collection of
            // another type.
            EntityList<PersonelGorev> entityList = (EntityList<PersonelGorev>)Service.ReadCollection<PersonelGorev>(false, true);
            // The sort key is the property name "Adi", the same name the AdiClm column binds to.
            entityList.Sirala<PersonelGorev>(new Siralama<PersonelGorev>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            return (IEntityList)entityList;
        }

        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.PersonelGorev";
            }
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get
            {
                // Each read builds a new edit form instance, so no edit state carries over between
                // edits.
                return (CoreControls.Forms.EditForm)new PersonelGoreviEditForm();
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
            this.AdiClm = new ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            this.zGrid.Columns.AddRange((DataGridViewColumn)this.AdiClm);
            this.zGrid.Size = new System.Drawing.Size(360, 400);
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 400);
            this.Name = "PersonelGoreviListForm";
            this.Text = "Görevler";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
