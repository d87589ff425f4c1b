namespace ZaltaRio.Forms.Muhasebe
{
    partial class CariHesapEditForm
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
            this.components = new System.ComponentModel.Container();
            this.IlClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zCommandHesapOlustur = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandHesapOlustur);
            // 
            // IlClm
            // 
            this.IlClm.DataPropertyName = "Il";
            this.IlClm.DisplayField = "Adi";
            this.IlClm.GetValuePropertyName = "";
            this.IlClm.HeaderText = "İli";
            this.IlClm.Name = "IlClm";
            this.IlClm.SearchProperty = "Adi";
            this.IlClm.SelectedListForm = "ZaltaRio.Forms.GenelSecim.IlSelectForm";
            this.IlClm.Width = 200;
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.Editable = false;
            this.IDClm.HeaderText = "ID";
            this.IDClm.Name = "IDClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // HesapPlaniClm
            // 
            this.HesapPlaniClm.DataPropertyName = "HesapPlani";
            this.HesapPlaniClm.DisplayField = "KisaAciklama";
            this.HesapPlaniClm.HeaderText = "Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.SearchProperty = "Adi,Kodu";
            this.HesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HesapPlaniClm.Width = 300;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.AramaYapilsin = true;
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.AdiClm,
            this.HesapPlaniClm,
            this.IlClm});
            this.zEditGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGrid1.Location = new System.Drawing.Point(0, 0);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(1016, 617);
            this.zEditGrid1.TabIndex = 0;
            // 
            // zCommandHesapOlustur
            // 
            this.zCommandHesapOlustur.Name = "zCommandHesapOlustur";
            this.zCommandHesapOlustur.ParentForm = this;
            this.zCommandHesapOlustur.Tag = null;
            this.zCommandHesapOlustur.Text = "Hesap Oluştur";
            // 
            // CariHesapEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zEditGrid1);
            this.Name = "CariHesapEditForm";
            this.Text = "Cari Hesaplar";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn HesapPlaniClm;
        private CoreControls.Controls.Comm.ZCommand zCommandHesapOlustur;
        private CoreControls.Controls.Grid.ZSelectTextColumn IlClm;
    }
}
