namespace ZaltaRio.Forms.DoktorFormlari.Tanimlar
{ 
    partial class BebekSagligiIslemiListForm
    {
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.AciklamaClm});
			this.zGrid.Size = new System.Drawing.Size(553, 403);
			// 
			// AdiClm
			// 
			this.AdiClm.DataPropertyName = "Adi";
			this.AdiClm.HeaderText = "Adı";
			this.AdiClm.Name = "AdiClm";
			this.AdiClm.Width = 250;
			// 
			// AciklamaClm
			// 
			this.AciklamaClm.DataPropertyName = "Aciklama";
			this.AciklamaClm.HeaderText = "Açıklama";
			this.AciklamaClm.Name = "AciklamaClm";
			this.AciklamaClm.Width = 250;
			// 
			// BebekSagligiIslemiListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(553, 403);
			this.Name = "BebekSagligiIslemiListForm";
			this.Text = "Bebek Sağlığı İşlemleri";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);
        }
    }
}
