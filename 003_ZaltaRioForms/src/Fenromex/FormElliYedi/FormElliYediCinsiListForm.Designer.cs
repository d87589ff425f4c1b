namespace ZaltaRio.Forms.Fenromex.FormElliYedi
{
    partial class FormElliYediCinsiListForm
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
			this.GrubuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			this.SuspendLayout();
			// 
			// zGrid
			// 
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrubuClm,
            this.AdiClm});
			this.zGrid.Size = new System.Drawing.Size(553, 617);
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
			// ZCommandYazdir
			// 
			this.ZCommandYazdir.Visible = false;
			// 
			// ZCommandSil
			// 
			this.ZCommandSil.Visible = false;
			// 
			// zCommandTumunuGoster
			// 
			this.zCommandTumunuGoster.Visible = false;
			// 
			// GrubuClm
			// 
			this.GrubuClm.DataPropertyName = "Grubu.Adi";
			this.GrubuClm.HeaderText = "Grubu";
			this.GrubuClm.Name = "GrubuClm";
			this.GrubuClm.Width = 250;
			// 
			// AdiClm
			// 
			this.AdiClm.DataPropertyName = "Adi";
			this.AdiClm.HeaderText = "Adı";
			this.AdiClm.Name = "AdiClm";
			this.AdiClm.Width = 250;
			// 
			// FormElliYediCinsiListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(553, 617);
			this.Name = "FormElliYediCinsiListForm";
			this.Text = "Form 57 Cinsleri";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

		private CoreControls.Controls.Grid.ZTextBoxColumn GrubuClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
    }
}
