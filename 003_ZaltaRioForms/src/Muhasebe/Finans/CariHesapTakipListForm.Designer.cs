namespace ZaltaRio.Forms.Muhasebe.Finans
{
    partial class CariHesapTakipListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamBorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn ToplamAlacakTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AltHesapSayisiClm;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.ToplamBorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamAlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AltHesapSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.ToplamBorcTutariClm,
            this.ToplamAlacakTutariClm,
            this.AltHesapSayisiClm});
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Cari Hesap Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // ToplamBorcTutariClm
            // 
            this.ToplamBorcTutariClm.DataPropertyName = "ToplamBorcTutari";
            this.ToplamBorcTutariClm.HeaderText = "Borç Tutarı";
            this.ToplamBorcTutariClm.Name = "ToplamBorcTutariClm";
            this.ToplamBorcTutariClm.Scale = 2;
            // 
            // ToplamAlacakTutariClm
            // 
            this.ToplamAlacakTutariClm.DataPropertyName = "ToplamAlacakTutari";
            this.ToplamAlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.ToplamAlacakTutariClm.Name = "ToplamAlacakTutariClm";
            this.ToplamAlacakTutariClm.Scale = 2;
            // 
            // AltHesapSayisiClm
            // 
            this.AltHesapSayisiClm.DataPropertyName = "AltHesapSayisi";
            this.AltHesapSayisiClm.HeaderText = "Alt Cari Hesap Sayısı";
            this.AltHesapSayisiClm.Name = "AltHesapSayisiClm";
            this.AltHesapSayisiClm.Scale = 0;
            // 
            // CariHesapTakipListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "CariHesapTakipListForm";
            this.Text = "Satıcı Firma Cari Hesapları";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
