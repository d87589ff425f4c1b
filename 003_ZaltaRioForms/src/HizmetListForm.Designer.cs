namespace ZaltaRio.Forms
{
    partial class HizmetListForm
    {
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
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.Turu = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.KoduClm,
            this.Turu});
            this.zGrid.Size = new System.Drawing.Size(812, 617);
            // 
            // zCommand1
            // 
            this.ZCommandEkle.Visible = false;
            // 
            // zCommand2
            // 
            this.ZCommandDegistir.Visible = false;
            // 
            // ZCommand8
            // 
            this.ZCommandIncele.Visible = false;
            // 
            // ZCommand3
            // 
            this.zCommandKopyalaEkle.Visible = false;
            // 
            // ZCommand13
            // 
            this.ZCommandYazdir.Visible = false;
            // 
            // ZCommand4
            // 
            this.ZCommandSil.Visible = false;
            // 
            // ZCommand1
            // 
            this.zCommandBilgi.Visible = false;
            // 
            // ZCommand6
            // 
            this.zCommandTumunuGoster.Visible = false;
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            this.KoduClm.Width = 150;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 400;
            // 
            // Turu
            // 
            this.Turu.DataPropertyName = "Turu.Adi";
            this.Turu.HeaderText = "Türü";
            this.Turu.Name = "Turu";
            this.Turu.Width = 200;
            // 
            // HizmetListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(812, 617);
            this.Name = "HizmetListForm";
            this.Text = "Malzeme & Hizmetler";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn Turu;
    }
}
