namespace ZaltaRio.Forms.Muhasebe
{
    partial class MuhasebelestirmeBilgiListForm
    {
        /// <summary>
        /// Designer：変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer：リソース解放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォームの初期化
        /// <summary>
        /// Designer：フォーム初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.BilgiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AktarimBilgisiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AramaYapilsin = false;
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BilgiClm,
            this.AktarimBilgisiClm});
            this.zGrid.Size = new System.Drawing.Size(849, 457);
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
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // BilgiClm
            // 
            this.BilgiClm.DataPropertyName = "Bilgi";
            this.BilgiClm.HeaderText = "Bilgi";
            this.BilgiClm.Name = "BilgiClm";
            this.BilgiClm.Width = 400;
            // 
            // AktarimBilgisiClm
            // 
            this.AktarimBilgisiClm.DataPropertyName = "Aciklama";
            this.AktarimBilgisiClm.HeaderText = "Aktarım Bilgisi";
            this.AktarimBilgisiClm.Name = "AktarimBilgisiClm";
            this.AktarimBilgisiClm.Width = 400;
            // 
            // MuhasebelestirmeBilgiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 457);
            this.IsLoadList = false;
            this.Name = "MuhasebelestirmeBilgiListForm";
            this.Text = "Sonuç Bilgisi";
            this.TopMost = true;
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region コントロール宣言
        private CoreControls.Controls.Grid.ZTextBoxColumn BilgiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AktarimBilgisiClm;
        #endregion
    }
}
