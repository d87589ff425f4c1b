namespace ZaltaRio.Forms.Fenromex
{
    partial class SbtTanimlamaListForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SkrsClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.KoduClm,
            this.SkrsClm});
            this.zGrid.Size = new System.Drawing.Size(686, 617);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 200;
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            this.KoduClm.Width = 150;
            // 
            // SkrsClm
            // 
            this.SkrsClm.DataPropertyName = "Skrs.Adi";
            this.SkrsClm.HeaderText = "Skrs";
            this.SkrsClm.Name = "SkrsClm";
            this.SkrsClm.Width = 200;
            // 
            // SbtTanimlamaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 617);
            this.Name = "SbtTanimlamaListForm";
            this.Text = "";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SkrsClm;
    }
}
