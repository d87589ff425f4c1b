namespace ZaltaRio.Forms.YeniPersonel.Izin {
	partial class PersonelIzinTipiListForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.IzinSuresiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.AciklamaClm,
            this.IzinSuresiClm});
			this.zGrid.Size = new System.Drawing.Size(500, 443);
			// 
			// AdiClm
			// 
			this.AdiClm.DataPropertyName = "Adi";
			this.AdiClm.HeaderText = "Adı";
			this.AdiClm.Name = "AdiClm";
			this.AdiClm.Width = 200;
			// 
			// AciklamaClm
			// 
			this.AciklamaClm.DataPropertyName = "Aciklama";
			this.AciklamaClm.HeaderText = "Açıklama";
			this.AciklamaClm.Name = "AciklamaClm";
			this.AciklamaClm.Width = 200;
			// 
			// IzinSuresiClm
			// 
			this.IzinSuresiClm.DataPropertyName = "IzinSuresi";
			this.IzinSuresiClm.HeaderText = "İzin Süresi";
			this.IzinSuresiClm.Name = "IzinSuresiClm";
			this.IzinSuresiClm.Width = 50;
			// 
			// PersonelIzinTipiListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 443);
			this.Name = "PersonelIzinTipiListForm";
			this.Text = "Personel İzin Tipleri";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn IzinSuresiClm;
	}
}
