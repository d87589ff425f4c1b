namespace ZaltaRio.Forms.Fenromex 
{
	public partial class FormElliAltiListForm
	{
		private System.ComponentModel.IContainer components = null;

		private CoreControls.Controls.Grid.ZTextBoxColumn YilClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn DonemClm;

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
			this.YilClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.DonemClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.AutoGenerateIptalColumn = false;
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DonemClm,
			this.YilClm});
			this.zGrid.Size = new System.Drawing.Size(463, 420);
			// 
			// YilClm
			// 
			this.YilClm.DataPropertyName = "Yili";
			this.YilClm.HeaderText = "Yıl";
			this.YilClm.Name = "YilClm";
			// 
			// DonemClm
			// 
			this.DonemClm.DataPropertyName = "Donem";
			this.DonemClm.HeaderText = "Dönemi";
			this.DonemClm.Name = "DonemClm";
			this.DonemClm.Width = 300;
			// 
			// FormElliAltiListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(463, 420);
			this.Name = "FormElliAltiListForm";
			this.Text = "Form 56";
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
