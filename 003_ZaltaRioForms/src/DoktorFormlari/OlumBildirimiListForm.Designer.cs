namespace ZaltaRio.Forms.DoktorFormlari
{ 
    partial class OlumBildirimiListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CoreControls.Controls.Grid.ZTextBoxColumn HastaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CinsiyetiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DogumTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DogumSirasiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IslemZamaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OlumTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DoktorClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OlumYeriClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AnneOlumuDurumuClm;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.HastaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.CinsiyetiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.DogumTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.DogumSirasiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.IslemZamaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.OlumTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.DoktorClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.OlumYeriClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.AnneOlumuDurumuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HastaClm,
            this.CinsiyetiClm,
            this.DogumTarihiClm,
            this.DogumSirasiClm,
            this.IslemZamaniClm,
            this.DoktorClm,
            this.OlumTarihiClm,
            this.OlumYeriClm,
            this.AnneOlumuDurumuClm});
			// 
			// HastaClm
			// 
			this.HastaClm.DataPropertyName = "Hasta.TamAdi";
			this.HastaClm.HeaderText = "Hasta veya Anne";
			this.HastaClm.Name = "HastaClm";
			this.HastaClm.Width = 150;
			// 
			// CinsiyetiClm
			// 
			this.CinsiyetiClm.DataPropertyName = "Cinsiyeti.Adi";
			this.CinsiyetiClm.HeaderText = "Bebeğin Cinsiyeti";
			this.CinsiyetiClm.Name = "CinsiyetiClm";
			// 
			// DogumTarihiClm
			// 
			this.DogumTarihiClm.DataPropertyName = "DogumTarihi";
			this.DogumTarihiClm.HeaderText = "Bebeğin Doğum Tarihi";
			this.DogumTarihiClm.Name = "DogumTarihiClm";
			// 
			// DogumSirasiClm
			// 
			this.DogumSirasiClm.DataPropertyName = "DogumSirasi";
			this.DogumSirasiClm.HeaderText = "Doğum Sırası";
			this.DogumSirasiClm.Name = "DogumSirasiClm";
			this.DogumSirasiClm.Width = 50;
			// 
			// IslemZamaniClm
			// 
			this.IslemZamaniClm.DataPropertyName = "IslemZamani";
			this.IslemZamaniClm.HeaderText = "İşlem Zamanı";
			this.IslemZamaniClm.Name = "IslemZamaniClm";
			// 
			// OlumTarihiClm
			// 
			this.OlumTarihiClm.DataPropertyName = "OlumTarihi";
			this.OlumTarihiClm.HeaderText = "Ölüm Tarihi";
			this.OlumTarihiClm.Name = "OlumTarihiClm";
			// 
			// DoktorClm
			// 
			this.DoktorClm.DataPropertyName = "Doktor.TamAdi";
			this.DoktorClm.HeaderText = "Teşhisi Koyan Doktor";
			this.DoktorClm.Name = "DoktorClm";
			this.DoktorClm.Width = 150;
			// 
			// OlumYeriClm
			// 
			this.OlumYeriClm.DataPropertyName = "OlumYeri.Adi";
			this.OlumYeriClm.HeaderText = "Ölüm Yeri";
			this.OlumYeriClm.Name = "OlumYeriClm";
			// 
			// AnneOlumuDurumuClm
			// 
			this.AnneOlumuDurumuClm.DataPropertyName = "AnneOlumuDurumu.Adi";
			this.AnneOlumuDurumuClm.HeaderText = "Anne Ölümü Durumu";
			this.AnneOlumuDurumuClm.Name = "AnneOlumuDurumuClm";
			// 
			// OlumBildirimiListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 617);
			this.Name = "OlumBildirimiListForm";
			this.Text = "Ölen Hastalar";
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);
        }
    }
}
