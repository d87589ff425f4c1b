namespace ZaltaRio.Forms.Muhasebe
{
    partial class PersonelCariListForm
    {
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.Grid.ZTextBoxColumn UnvanClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn GrubuClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IptFlgClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BırcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AlacakTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BakiyeTutariClm;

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
            this.BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BırcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.UnvanClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GrubuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IptFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrubuClm,
            this.AdiClm,
            this.UnvanClm,
            this.BırcTutariClm,
            this.AlacakTutariClm,
            this.BakiyeTutariClm,
            this.IptFlgClm});
            // 
            // zCommandEkle
            // 
            this.ZCommandEkle.Visible = false;
            // 
            // zCommandKopyalaEkle
            // 
            this.zCommandKopyalaEkle.Visible = false;
            // 
            // zCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // UnvanClm
            // 
            this.UnvanClm.DataPropertyName = "Unvan.Adi";
            this.UnvanClm.HeaderText = "Ünvanı";
            this.UnvanClm.Name = "UnvanClm";
            this.UnvanClm.Width = 150;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "TamAdi";
            this.AdiClm.HeaderText = "Personel";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // GrubuClm
            // 
            this.GrubuClm.DataPropertyName = "Grubu.Adi";
            this.GrubuClm.HeaderText = "Grubu";
            this.GrubuClm.Name = "GrubuClm";
            this.GrubuClm.Width = 150;
            // 
            // IptFlgClm
            // 
            this.IptFlgClm.DataPropertyName = "IptFlg";
            this.IptFlgClm.HeaderText = "İptal";
            this.IptFlgClm.Name = "IptFlgClm";
            this.IptFlgClm.Width = 50;
            // 
            // BakiyeTutariClm
            // 
            this.BakiyeTutariClm.DataPropertyName = "BakiyeTutari";
            this.BakiyeTutariClm.HeaderText = "Bakiye Tutarı";
            this.BakiyeTutariClm.Name = "BakiyeTutariClm";
            this.BakiyeTutariClm.Scale = 2;
            // 
            // BırcTutariClm
            // 
            this.BırcTutariClm.DataPropertyName = "BorcTutari";
            this.BırcTutariClm.HeaderText = "Borç Tutarı";
            this.BırcTutariClm.Name = "BırcTutariClm";
            this.BırcTutariClm.Scale = 2;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            // 
            // PersonelCariListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "PersonelCariListForm";
            this.Text = "Personel Cari Hesapları";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
