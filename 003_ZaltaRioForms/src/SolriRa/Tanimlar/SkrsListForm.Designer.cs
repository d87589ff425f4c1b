namespace ZaltaRio.Forms.SolriRa.Tanimlar
{
    partial class SkrsListForm
    {
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn AktifClm;

        private void InitializeComponent()
        {
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AktifClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KoduClm,
            this.AdiClm,
            this.AktifClm});
            this.zGrid.Size = new System.Drawing.Size(520, 400);
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            this.KoduClm.Width = 80;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 350;
            // 
            // AktifClm
            // 
            this.AktifClm.DataPropertyName = "Aktif";
            this.AktifClm.HeaderText = "Aktif";
            this.AktifClm.Name = "AktifClm";
            this.AktifClm.Width = 40;
            // 
            // SkrsListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Name = "SkrsListForm";
            this.Text = "Skrs Kodları";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
