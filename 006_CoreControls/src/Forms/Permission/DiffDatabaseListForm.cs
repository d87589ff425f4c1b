/*
 * Lists DiffDatabase records in a three-column grid. Listele loads the records from the service.
 * EntityFullName names the entity by its full type name, and EditForm returns a new
 * DiffDatabaseEditForm on each read.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Core.Model;
using static Core.Model.Utility;
using CoreControls;
using CoreControls.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;

namespace CoreControls.Forms.Permission
{
	public class DiffDatabaseListForm : ListForm
	{
		private ZTextBoxColumn NameClm;
		private ZTextBoxColumn SunucuClm;
		private ZTextBoxColumn VeriTabaniClm;
		private System.ComponentModel.IContainer components = null;

		public DiffDatabaseListForm()
		{
			InitializeComponent();
		}

		public override string EntityFullName
		{
			// This is a plain string, not typeof, so renaming or moving DiffDatabase will not
			// update it.
			get { return "Core.Model.DiffDatabase"; }
		}

		public override IEntityList Listele()
		{
			return Service.ReadCollection<DiffDatabase>(false, true);
		}

		public override EditForm EditForm
		{
			get { return new DiffDatabaseEditForm(); }
		}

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
			this.NameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.SunucuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.VeriTabaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameClm,
            this.SunucuClm,
            this.VeriTabaniClm});
			// 
			// NameClm
			// 
			this.NameClm.DataPropertyName = "Name";
			this.NameClm.HeaderText = "Adı";
			this.NameClm.Name = "NameClm";
			this.NameClm.Width = 300;
			// 
			// SunucuClm
			// 
			this.SunucuClm.DataPropertyName = "ServerName";
			this.SunucuClm.HeaderText = "Sunucu";
			this.SunucuClm.Name = "SunucuClm";
			this.SunucuClm.Width = 150;
			// 
			// VeriTabaniClm
			// 
			this.VeriTabaniClm.DataPropertyName = "DatabaseName";
			this.VeriTabaniClm.HeaderText = "Veri Tabanı";
			this.VeriTabaniClm.Name = "VeriTabaniClm";
			this.VeriTabaniClm.Width = 150;
			// 
			// DiffDatabaseListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1016, 617);
			this.Name = "DiffDatabaseListForm";
			this.Text = "Veri Tabanları";
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
