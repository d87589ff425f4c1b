namespace ZaltaRio.Forms
{
    partial class RadyolojiListForm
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
            this.Tarih = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HizmetClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HizmetClm,
            this.Tarih});
            // 
            // Tarih
            // 
            this.Tarih.DataPropertyName = "Tarih";
            this.Tarih.Name = "Tarih";
            // 
            // HizmetClm
            // 
            this.HizmetClm.DataPropertyName = "Hizmet.Adi";
            this.HizmetClm.HeaderText = "Hizmet";
            this.HizmetClm.Name = "HizmetClm";
            this.HizmetClm.Width = 300;
            // 
            // RadyolojiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "RadyolojiListForm";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn HizmetClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn Tarih;
    }
}
