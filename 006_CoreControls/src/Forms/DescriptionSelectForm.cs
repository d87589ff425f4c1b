/*
 * A selection form that also serves as an editor. It loads the UserDescription records of the
 * active user group into an editable grid, stamps each new row with that group, and saves the list
 * when the form closes. The current row is returned as the selection. Because the read filter and
 * the stamp on new rows use the same group, rows added here appear again the next time the form
 * opens.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using Core.Model.DataTypeClass;

namespace CoreControls.Forms
{
    [ClassSetting(false, "", true)]
    public class DescriptionSelectForm : SelectForm
    {
        private EntityList<UserDescription> list;
        private System.ComponentModel.IContainer components;
        private ZEditGrid zEditGrid1;
        private ZTextBoxColumn AciklamaClm;

        public DescriptionSelectForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The Esit filter on UserGrubu loads only descriptions belonging to the active user
            // group.
            list = Core.Model.Utility.Service.ReadCollection<UserDescription>(new Filtre("UserGrubu", FiltreTipleri.Esit, Core.Model.Utility.Service.AktifKullaniciGrubu), false, true, null);
            zEditGrid1.DataSource.DataSource = list.BindingList;
            // Hooked after the data source is set, so rows added through the grid come from
            // DataSource_AddingNew.
            zEditGrid1.DataSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(DataSource_AddingNew);
        }


        /// <summary>
        /// Creates the new row's entity through the service factory and sets its UserGrubu to the
        /// active group, so the new row matches the filter used when reading.
        /// </summary>
        private void DataSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            e.NewObject = Core.Model.Service.CreateEntity<UserDescription>(false);
            Core.Model.Service.SetPropertyValue(e.NewObject, "UserGrubu", Core.Model.Utility.Service.AktifKullaniciGrubu);
        }



        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Saves additions and edits before the base closing logic runs, on every close, even
            // when no selection was made.
            list.Update(null);
            base.OnClosing(e);
        }

        /// <summary>
        /// Throws NullException with a "please select" message when the grid has no current row.
        /// Otherwise it replaces Parameter.Selections with a new list holding only that row.
        /// </summary>
        public override void SelectAction()
        {
            base.SelectAction();
            UserDescription selected = zEditGrid1.Current<UserDescription>();
            if (selected == null)
            {
                throw new NullException("Lütfen Seçim Yapınız.", (BaseEntity)null);
            }
            Parameter.Selections = new EntityList<UserDescription>();
            Parameter.Selections.Add(selected);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DescriptionSelectForm));
            AciklamaClm = new ZTextBoxColumn();
            zEditGrid1 = new ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)zEntitySource).BeginInit();
            this.SuspendLayout();
            // 
            // AciklamaClm
            // 
            AciklamaClm.DataPropertyName = "Description";
            AciklamaClm.HeaderText = "Açıklama";
            AciklamaClm.Name = "AciklamaClm";
            AciklamaClm.Width = 630;
            // 
            // zEditGrid1
            // 
            zEditGrid1.BorderStyle = BorderStyle.FixedSingle;
            zEditGrid1.Columns.AddRange(new DataGridViewColumn[] { AciklamaClm });
            zEditGrid1.Dock = DockStyle.Fill;
            zEditGrid1.Location = new System.Drawing.Point(0, 0);
            zEditGrid1.Name = "zEditGrid1";
            zEditGrid1.Size = new System.Drawing.Size(672, 615);
            zEditGrid1.TabIndex = 0;
            // 
            // DescriptionSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(672, 615);
            this.Controls.Add(zEditGrid1);
            FormSizeStyle = SelectFormSize.Üçteİkisi;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "DescriptionSelectForm";
            Text = "Açıklama Seçim";
            ((System.ComponentModel.ISupportInitialize)zEntitySource).EndInit();
            this.ResumeLayout(false);
        }

    }
}
