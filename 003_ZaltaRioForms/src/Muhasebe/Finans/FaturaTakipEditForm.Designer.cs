namespace ZaltaRio.Forms.Muhasebe.Finans
{
    partial class FaturaTakipEditForm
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
            if (disposing && components != null)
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zListGridFaturaTeslimTakip = new CoreControls.Controls.Grid.ZEditGrid();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SeriNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SiraNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FormNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KdvClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.GenelToplamClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.IptalClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.YazdirildiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MuhasebeFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zListGridFaturaTeslimTakip
            // 
            this.zListGridFaturaTeslimTakip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zListGridFaturaTeslimTakip.AramaYapilsin = true;
            this.zListGridFaturaTeslimTakip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridFaturaTeslimTakip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.SeriNoClm,
            this.SiraNoClm,
            this.FormNoClm,
            this.TarihClm,
            this.CariHesapClm,
            this.FaturaTutariClm,
            this.KdvClm,
            this.GenelToplamClm,
            this.IptalClm,
            this.YazdirildiClm,
            this.MuhasebeFlgClm});
            this.zListGridFaturaTeslimTakip.EkleVisible = false;
            this.zListGridFaturaTeslimTakip.Location = new System.Drawing.Point(0, 0);
            this.zListGridFaturaTeslimTakip.ManuelEdit = false;
            this.zListGridFaturaTeslimTakip.Name = "zListGridFaturaTeslimTakip";
            this.zListGridFaturaTeslimTakip.ReadOnly = true;
            this.zListGridFaturaTeslimTakip.ShowSubTotals = true;
            this.zListGridFaturaTeslimTakip.ShowToolBar = true;
            this.zListGridFaturaTeslimTakip.Size = new System.Drawing.Size(1016, 570);
            this.zListGridFaturaTeslimTakip.TabIndex = 0;
            this.zListGridFaturaTeslimTakip.DuzenleCommandExecute += new System.EventHandler(this.zListGridFaturaTeslimTakip_DuzenleCommandExecute);
            this.zListGridFaturaTeslimTakip.InceleCommandExecute += new System.EventHandler(this.zListGridFaturaTeslimTakip_InceleCommandExecute);
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "Fatura.ID";
            this.IDClm.Editable = false;
            this.IDClm.HeaderText = "Fatura No";
            this.IDClm.Name = "IDClm";
            this.IDClm.Width = 70;
            // 
            // SeriNoClm
            // 
            this.SeriNoClm.DataPropertyName = "Fatura.SeriNo";
            this.SeriNoClm.Editable = false;
            this.SeriNoClm.HeaderText = "Seri";
            this.SeriNoClm.Name = "SeriNoClm";
            this.SeriNoClm.Width = 30;
            // 
            // SiraNoClm
            // 
            this.SiraNoClm.DataPropertyName = "Fatura.SiraNo";
            this.SiraNoClm.Editable = false;
            this.SiraNoClm.HeaderText = "Sıra No";
            this.SiraNoClm.Name = "SiraNoClm";
            this.SiraNoClm.Width = 70;
            // 
            // FormNoClm
            // 
            this.FormNoClm.DataPropertyName = "Fatura.FormNo";
            this.FormNoClm.Editable = false;
            this.FormNoClm.HeaderText = "FormNo";
            this.FormNoClm.Name = "FormNoClm";
            this.FormNoClm.Width = 50;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Fatura.Tarih";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.TarihClm.DefaultCellStyle = dataGridViewCellStyle1;
            this.TarihClm.Editable = false;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.Width = 90;
            // 
            // CariHesapClm
            // 
            this.CariHesapClm.DataPropertyName = "Fatura.CariHesap.Adi";
            this.CariHesapClm.Editable = false;
            this.CariHesapClm.HeaderText = "Cari Hesap";
            this.CariHesapClm.Name = "CariHesapClm";
            this.CariHesapClm.Width = 250;
            // 
            // FaturaTutariClm
            // 
            this.FaturaTutariClm.DataPropertyName = "Fatura.FaturaTutari";
            this.FaturaTutariClm.Editable = false;
            this.FaturaTutariClm.HeaderText = "Fatura Tutarı";
            this.FaturaTutariClm.Name = "FaturaTutariClm";
            this.FaturaTutariClm.Scale = 2;
            // 
            // KdvClm
            // 
            this.KdvClm.DataPropertyName = "Fatura.KdvTutari";
            this.KdvClm.Editable = false;
            this.KdvClm.HeaderText = "Kdv Tutarı";
            this.KdvClm.Name = "KdvClm";
            this.KdvClm.Scale = 2;
            // 
            // GenelToplamClm
            // 
            this.GenelToplamClm.DataPropertyName = "Fatura.FaturaGenelToplam";
            this.GenelToplamClm.Editable = false;
            this.GenelToplamClm.HeaderText = "Genel Toplam";
            this.GenelToplamClm.Name = "GenelToplamClm";
            this.GenelToplamClm.Scale = 2;
            // 
            // IptalClm
            // 
            this.IptalClm.DataPropertyName = "Fatura.Iptal";
            this.IptalClm.Editable = false;
            this.IptalClm.HeaderText = "İptal";
            this.IptalClm.Name = "IptalClm";
            this.IptalClm.Width = 30;
            // 
            // YazdirildiClm
            // 
            this.YazdirildiClm.DataPropertyName = "Fatura.Yazdirildi";
            this.YazdirildiClm.Editable = false;
            this.YazdirildiClm.HeaderText = "Yazdırıldı";
            this.YazdirildiClm.Name = "YazdirildiClm";
            this.YazdirildiClm.Width = 50;
            // 
            // MuhasebeFlgClm
            // 
            this.MuhasebeFlgClm.DataPropertyName = "Fatura.MuhasebeFlg";
            this.MuhasebeFlgClm.Editable = false;
            this.MuhasebeFlgClm.HeaderText = "MuhFlg";
            this.MuhasebeFlgClm.Name = "MuhasebeFlgClm";
            this.MuhasebeFlgClm.Width = 50;
            // 
            // FaturaTakipEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zListGridFaturaTeslimTakip);
            this.Name = "FaturaTakipEditForm";
            this.Text = "Fatura Teslim Takip";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.zListGridFaturaTeslimTakip, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZEditGrid zListGridFaturaTeslimTakip;
        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SeriNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SiraNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CariHesapClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IptalClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn FaturaTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KdvClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn GenelToplamClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn YazdirildiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn MuhasebeFlgClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FormNoClm;



    }
}
