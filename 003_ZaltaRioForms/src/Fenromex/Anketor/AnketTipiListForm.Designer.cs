namespace ZaltaRio.Forms.Fenromex.Anketor
{
	partial class AnketTipiListForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.AdiClm,
			this.KoduClm});
			this.zGrid.Size = new System.Drawing.Size(367, 419);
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
			// AnketTipiListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(367, 419);
			this.Name = "AnketTipiListForm";
			this.Text = "Anket Tipleri";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
	}
}
