namespace ZaltaRio.Forms.Fenromex.Anketor
{
	partial class AnketListForm
	{
		private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn TipiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn BaslamaTarihiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn BitisTarihiClm;

		private void InitializeComponent()
		{
			this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.TipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.BaslamaTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.BitisTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.TipiClm,
            this.BaslamaTarihiClm,
            this.BitisTarihiClm});
			// 
			// AdiClm
			// 
			this.AdiClm.DataPropertyName = "Adi";
			this.AdiClm.HeaderText = "Adı";
			this.AdiClm.Name = "AdiClm";
			this.AdiClm.Width = 250;
			// 
			// TipiClm
			// 
			this.TipiClm.DataPropertyName = "Tipi.Adi";
			this.TipiClm.HeaderText = "Tipi";
			this.TipiClm.Name = "TipiClm";
			this.TipiClm.Width = 150;
			// 
			// BaslamaTarihiClm
			// 
			this.BaslamaTarihiClm.DataPropertyName = "BaslamaTarihi";
			this.BaslamaTarihiClm.HeaderText = "Başlama Tarihi";
			this.BaslamaTarihiClm.Name = "BaslamaTarihiClm";
			// 
			// BitisTarihiClm
			// 
			this.BitisTarihiClm.DataPropertyName = "BitisTarihi";
			this.BitisTarihiClm.HeaderText = "Bitiş Tarihi";
			this.BitisTarihiClm.Name = "BitisTarihiClm";
			// 
			// AnketListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(650, 400);
			this.Name = "AnketListForm";
			this.Text = "Anketler";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
