namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa
{
    public partial class KasaListForm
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

        #region designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.ParaTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandDigerIslemler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBakiyeGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHareketFoyu = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandTransfer = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHareketler = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AramaYapilsin = false;
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.ParaTipiClm,
            this.BakiyeTutariClm});
            this.zGrid.Size = new System.Drawing.Size(482, 424);
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandDigerIslemler);
            // 
            // BakiyeTutariClm
            // 
            this.BakiyeTutariClm.DataPropertyName = "BakiyeTutari";
            this.BakiyeTutariClm.HeaderText = "Bakiye Tutarı";
            this.BakiyeTutariClm.Name = "BakiyeTutariClm";
            this.BakiyeTutariClm.Scale = 2;
            this.BakiyeTutariClm.Visible = false;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Kasa Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 200;
            // 
            // ParaTipiClm
            // 
            this.ParaTipiClm.DataPropertyName = "ParaTipi.Adi";
            this.ParaTipiClm.HeaderText = "Para Cinsi";
            this.ParaTipiClm.Name = "ParaTipiClm";
            // 
            // zCommandDigerIslemler
            // 
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandBakiyeGoster);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandHareketFoyu);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandTransfer);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandHareketler);
            this.zCommandDigerIslemler.Name = "zCommandDigerIslemler";
            this.zCommandDigerIslemler.ParentForm = this;
            this.zCommandDigerIslemler.Tag = null;
            this.zCommandDigerIslemler.Text = "Diğer İşlemler";
            // 
            // zCommandBakiyeGoster
            // 
            this.zCommandBakiyeGoster.Name = "zCommandBakiyeGoster";
            this.zCommandBakiyeGoster.ParentForm = this;
            this.zCommandBakiyeGoster.ShortcutKey = System.Windows.Forms.Keys.F6;
            this.zCommandBakiyeGoster.ShowSplash = true;
            this.zCommandBakiyeGoster.Tag = null;
            this.zCommandBakiyeGoster.Text = "Bakiye Göster";
            // 
            // zCommandHareketFoyu
            // 
            this.zCommandHareketFoyu.Name = "zCommandHareketFoyu";
            this.zCommandHareketFoyu.ParentForm = this;
            this.zCommandHareketFoyu.ShortcutKey = System.Windows.Forms.Keys.F11;
            this.zCommandHareketFoyu.Tag = null;
            this.zCommandHareketFoyu.Text = "Kasa Hareket Föyü";
            // 
            // zCommandTransfer
            // 
            this.zCommandTransfer.Name = "zCommandTransfer";
            this.zCommandTransfer.ParentForm = this;
            this.zCommandTransfer.ShortcutKey = System.Windows.Forms.Keys.F12;
            this.zCommandTransfer.Tag = null;
            this.zCommandTransfer.Text = "Para Transferi";
            // 
            // zCommandHareketler
            // 
            this.zCommandHareketler.Name = "zCommandHareketler";
            this.zCommandHareketler.ParentForm = this;
            this.zCommandHareketler.ShortcutKey = System.Windows.Forms.Keys.F8;
            this.zCommandHareketler.Tag = null;
            this.zCommandHareketler.Text = "Hareketler";
            // 
            // KasaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 424);
            this.Name = "KasaListForm";
            this.Text = "Kasalar";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn ParaTipiClm;
        #endregion
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BakiyeTutariClm;
        private CoreControls.Controls.Comm.ZCommand zCommandDigerIslemler;
        private CoreControls.Controls.Comm.ZCommand zCommandBakiyeGoster;
        private CoreControls.Controls.Comm.ZCommand zCommandHareketFoyu;
        private CoreControls.Controls.Comm.ZCommand zCommandTransfer;
        private CoreControls.Controls.Comm.ZCommand zCommandHareketler;
    }
}
