/*
 * Offers form entries for selection in a grid whose four columns are all non-editable.
 * AfterInitialize makes the caller's default list the data source of zEntitySource and then binds
 * the grid to that source, so the rows come only from the parameter.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Model;
using CoreControls;
using CoreControls.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;

namespace CoreControls.Forms.Permission
{
	public class FormSelectForm : SelectFormForGrid
	{
		private ZTextBoxColumn FormClm;
		private ZTextBoxColumn FormNameClm;
		private ZTextBoxColumn FormFullNameClm;
		private ZTextBoxColumn TypeClm;
		private System.ComponentModel.IContainer components = null;

		#region init
		public override void AfterInitialize()
		{
			base.AfterInitialize();
			// Parameter is not null-checked here, unlike in DatabaseSelectForm, so this form must
			// be opened with a parameter.
			zEntitySource.DataSource = Parameter.DefaultList;
			zSelectGrid.DataSource = zEntitySource;
		}

		public FormSelectForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.FormClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.FormNameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.FormFullNameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.TypeClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zSelectGrid
			// 
			this.zSelectGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FormClm,
            this.FormNameClm,
            this.FormFullNameClm,
            this.TypeClm});
			this.zSelectGrid.Size = new System.Drawing.Size(920, 406);
			// 
			// FormClm
			// 
			this.FormClm.DataPropertyName = "Form.Text";
            this.FormClm.Editable = false;
			this.FormClm.HeaderText = "Form Tepe Başlığı";
			this.FormClm.Name = "FormClm";
			this.FormClm.Width = 250;
			// 
			// FormNameClm
			// 
			this.FormNameClm.DataPropertyName = "FormName";
            this.FormNameClm.Editable = false;
			this.FormNameClm.HeaderText = "Form Adı";
			this.FormNameClm.Name = "FormNameClm";
			this.FormNameClm.Width = 200;
			// 
			// FormFullNameClm
			// 
			this.FormFullNameClm.DataPropertyName = "FormFullName";
            this.FormFullNameClm.Editable = false;
			this.FormFullNameClm.HeaderText = "Form Tam Adı";
			this.FormFullNameClm.Name = "FormFullNameClm";
			this.FormFullNameClm.Width = 300;
			// 
			// TypeClm
			// 
			this.TypeClm.DataPropertyName = "Form.Type.BaseType.Name";
            this.TypeClm.Editable = false;
			this.TypeClm.HeaderText = "Formun Tipi";
			this.TypeClm.Name = "TypeClm";
			this.TypeClm.Width = 150;
			// 
			// FormSelectForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(920, 406);
			this.Name = "FormSelectForm";
			this.Text = "Form Seçimi";
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
