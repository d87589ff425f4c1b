namespace ZaltaRio.Forms.Muhasebe
{
    partial class EsikEslestirmeOzetiListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.HataClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BilgiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandBaslat = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BilgiClm,
            this.HataClm});
            // 
            // ZCommandEkle
            // 
            this.ZCommandEkle.Visible = false;
            // 
            // ZCommandDegistir
            // 
            this.ZCommandDegistir.Visible = false;
            // 
            // ZCommandIncele
            // 
            this.ZCommandIncele.Visible = false;
            // 
            // zCommandKopyalaEkle
            // 
            this.zCommandKopyalaEkle.Visible = false;
            // 
            // ZCommandYenile
            // 
            this.ZCommandYenile.Visible = false;
            // 
            // ZCommandYazdir
            // 
            this.ZCommandYazdir.Visible = false;
            // 
            // ZCommandOnIzleme
            // 
            this.ZCommandOnIzleme.Visible = false;
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandBaslat);
            // 
            // HataClm
            // 
            this.HataClm.DataPropertyName = "Hata";
            this.HataClm.HeaderText = "Hata";
            this.HataClm.Name = "HataClm";
            this.HataClm.Width = 500;
            // 
            // BilgiClm
            // 
            this.BilgiClm.DataPropertyName = "Bilgi";
            this.BilgiClm.HeaderText = "Bilgi";
            this.BilgiClm.Name = "BilgiClm";
            this.BilgiClm.Width = 400;
            // 
            // zCommandBaslat
            // 
            this.zCommandBaslat.Name = "zCommandBaslat";
            this.zCommandBaslat.ParentForm = this;
            this.zCommandBaslat.Tag = null;
            this.zCommandBaslat.Text = "İncelemeyi BAŞLAT";
            // 
            // EsikEslestirmeOzetiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "EsikEslestirmeOzetiListForm";
            this.Text = "Eksik Eşleştirmeleri Gösterir";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn HataClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn BilgiClm;
        private CoreControls.Controls.Comm.ZCommand zCommandBaslat;
    }
}
