/*
 * Shows DiffDatabase records in a grid of name, server and database name columns for the user to
 * choose from. AfterInitialize binds the caller's default list to the grid when one is given.
 * Liste reads the DiffDatabase collection from the service.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using CoreControls;
using CoreControls.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using Microsoft.Win32;

namespace CoreControls.Forms.Permission
{
	public class DatabaseSelectForm : SelectFormForGrid
	{
		private ZTextBoxColumn NameClm;
		private ZTextBoxColumn SunucuClm;
		private ZTextBoxColumn VeriTabaniClm;
		private System.ComponentModel.IContainer components = null;

		#region init
		public override void AfterInitialize()
		{
			base.AfterInitialize();
			// Runs after base.AfterInitialize so the base setup comes first. With no parameter or
			// no default list, the grid is left as the base set it up.
			if (Parameter != null && Parameter.DefaultList != null)
				zSelectGrid.SetBingingList<BaseEntity>(Parameter.DefaultList);
		}

		public DatabaseSelectForm()
		{
			InitializeComponent();
		}
		#endregion

		public override IEntityList Liste
		{
			// Reads the collection again on every get. The second flag is false here but true in
			// DiffDatabaseListForm.Listele.
			get { return Service.ReadCollection<DiffDatabase>(false, false); }
		}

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
			this.NameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.SunucuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.VeriTabaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zSelectGrid
			// 
			this.zSelectGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameClm,
            this.SunucuClm,
            this.VeriTabaniClm});
			this.zSelectGrid.Size = new System.Drawing.Size(402, 248);
			// 
			// NameClm
			// 
			this.NameClm.DataPropertyName = "Name";
			this.NameClm.HeaderText = "Adı";
			this.NameClm.Name = "NameClm";
			this.NameClm.Width = 150;
			// 
			// SunucuClm
			// 
			this.SunucuClm.DataPropertyName = "ServerName";
			this.SunucuClm.HeaderText = "Sunucu";
			this.SunucuClm.Name = "SunucuClm";
			this.SunucuClm.Width = 125;
			// 
			// VeriTabaniClm
			// 
			this.VeriTabaniClm.DataPropertyName = "DatabaseName";
			this.VeriTabaniClm.HeaderText = "Veri Tabanı";
			this.VeriTabaniClm.Name = "VeriTabaniClm";
			this.VeriTabaniClm.Width = 125;
			// 
			// DatabaseSelectForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(402, 248);
			this.Name = "DatabaseSelectForm";
			this.Text = "Database Seçimi";
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
