using CoreControls.Controls.Grid;

namespace ZaltaRio.Forms.Muhasebe
{
    partial class HizmetEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FormElliYediCinsiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AlisHesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.TuruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HizmetturuHesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // FormElliYediCinsiClm
            // 
            this.FormElliYediCinsiClm.DataPropertyName = "FormElliYediCinsi";
            this.FormElliYediCinsiClm.DisplayField = "TamAdi";
            this.FormElliYediCinsiClm.HeaderText = "Form 57 Cinsi";
            this.FormElliYediCinsiClm.Name = "FormElliYediCinsiClm";
            this.FormElliYediCinsiClm.SearchProperty = "Adi";
            this.FormElliYediCinsiClm.SelectedListForm = "ZaltaRio.Forms.Fenromex.FormElliYedi.FormElliYediCinsiListForm";
            // 
            // AlisHesapPlaniClm
            // 
            this.AlisHesapPlaniClm.DataPropertyName = "AlisHesapPlani";
            this.AlisHesapPlaniClm.DisplayField = "KisaAciklama";
            this.AlisHesapPlaniClm.HeaderText = "Alış Hesap Planı";
            this.AlisHesapPlaniClm.Name = "AlisHesapPlaniClm";
            this.AlisHesapPlaniClm.SearchProperty = "Kodu,Adi";
            this.AlisHesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.AlisHesapPlaniClm.Width = 200;
            // 
            // TuruClm
            // 
            this.TuruClm.DataPropertyName = "Turu.Adi";
            this.TuruClm.Editable = false;
            this.TuruClm.HeaderText = "Hizmet Türü";
            this.TuruClm.Name = "TuruClm";
            this.TuruClm.Width = 150;
            // 
            // HizmetturuHesapPlaniClm
            // 
            this.HizmetturuHesapPlaniClm.DataPropertyName = "Turu.HesapPlani.KisaAciklama";
            this.HizmetturuHesapPlaniClm.Editable = false;
            this.HizmetturuHesapPlaniClm.HeaderText = "Hizmet Türü Hesap Planı";
            this.HizmetturuHesapPlaniClm.Name = "HizmetturuHesapPlaniClm";
            this.HizmetturuHesapPlaniClm.Width = 150;
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "KOD_ID";
            this.IDClm.Editable = false;
            this.IDClm.HeaderText = "ID";
            this.IDClm.Name = "IDClm";
            this.IDClm.Width = 60;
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
            this.HesapPlaniClm.HeaderText = "Satış Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.SearchProperty = "Adi,Kodu";
            this.HesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HesapPlaniClm.Width = 200;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.AramaYapilsin = true;
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.AdiClm,
            this.HesapPlaniClm,
            this.AlisHesapPlaniClm,
            this.TuruClm,
            this.HizmetturuHesapPlaniClm,
            this.FormElliYediCinsiClm});
            this.zEditGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGrid1.Location = new System.Drawing.Point(0, 0);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(1016, 617);
            this.zEditGrid1.TabIndex = 0;
            // 
            // HizmetEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zEditGrid1);
            this.Name = "HizmetEditForm";
            this.Text = "Hizmetler";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        private ZEditGrid zEditGrid1;
        private ZTextBoxColumn IDClm;
        private ZTextBoxColumn AdiClm;
        private ZSelectTextColumn HesapPlaniClm;
        private ZTextBoxColumn TuruClm;
        private ZTextBoxColumn HizmetturuHesapPlaniClm;
        private ZSelectTextColumn AlisHesapPlaniClm;
        private ZSelectTextColumn FormElliYediCinsiClm;
    }
}
