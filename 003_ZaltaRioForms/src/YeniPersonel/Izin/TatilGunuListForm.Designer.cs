namespace ZaltaRio.Forms.YeniPersonel.Izin {
	partial class TatilGunuListForm {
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
			this.BaslamaTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.BitisTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.IzinGunSayisiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.BaslamaTarihiClm,
            this.BitisTarihiClm,
            this.IzinGunSayisiClm,
            this.AciklamaClm});
			this.zGrid.Size = new System.Drawing.Size(791, 617);
			// 
			// AdiClm
			// 
			this.AdiClm.DataPropertyName = "Adi";
			this.AdiClm.HeaderText = "Adı";
			this.AdiClm.Name = "AdiClm";
			this.AdiClm.Width = 200;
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
			// IzinGunSayisiClm
			// 
			this.IzinGunSayisiClm.DataPropertyName = "IzinGunSayisi";
			this.IzinGunSayisiClm.HeaderText = "İzin Günü";
			this.IzinGunSayisiClm.Name = "IzinGunSayisiClm";
			this.IzinGunSayisiClm.Width = 50;
			// 
			// AciklamaClm
			// 
			this.AciklamaClm.DataPropertyName = "Aciklama";
			this.AciklamaClm.HeaderText = "Açıklama";
			this.AciklamaClm.Name = "AciklamaClm";
			this.AciklamaClm.Width = 300;
			// 
			// TatilGunuListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(791, 617);
			this.Name = "TatilGunuListForm";
			this.Text = "Tatil Günleri";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);

		}

  		#endregion
  		private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn BaslamaTarihiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn BitisTarihiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn IzinGunSayisiClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
		}
	}
