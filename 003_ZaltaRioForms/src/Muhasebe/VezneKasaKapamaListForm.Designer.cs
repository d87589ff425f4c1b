using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls.Grid;

namespace ZaltaRio.Forms.Muhasebe
{
    partial class VezneKasaKapamaListForm
    {
        private IContainer components = null;

        private ZTextBoxColumn KasaNoClm;
        private ZTextBoxColumn AcilisTarihiClm;
        private ZTextBoxColumn KapanisTarihClm;
        private ZTextBoxColumn VezneKasaClm;
        private ZTextBoxColumn KapatanKullaniciClm;
        private ZTextBoxColumn MuhasebeFlgClm;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebelestir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            KasaNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            AcilisTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            KapanisTarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            VezneKasaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            KapatanKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            MuhasebeFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            zCommandMuhasebelestir = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            base.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.KasaNoClm,
            this.AcilisTarihiClm,
            this.KapanisTarihClm,
            this.VezneKasaClm,
            this.KapatanKullaniciClm,
            this.MuhasebeFlgClm});
            
            zGrid.RowPrePaint += zGrid_RowPrePaint;
            this.zKomutlarOzel.Komutlar.Add(zCommandMuhasebelestir);
            // 
            // KasaNoClm
            // 
            this.KasaNoClm.DataPropertyName = "ID";
            this.KasaNoClm.HeaderText = "Kasa No";
            this.KasaNoClm.Name = "KasaNoClm";
            // 
            // AcilisTarihiClm
            // 
            this.AcilisTarihiClm.DataPropertyName = "AcilisTarihi";
            this.AcilisTarihiClm.HeaderText = "Açılış Tarihi";
            this.AcilisTarihiClm.Name = "AcilisTarihiClm";
            // 
            // KapanisTarihClm
            // 
            this.KapanisTarihClm.DataPropertyName = "KapanisTarihi";
            this.KapanisTarihClm.HeaderText = "Kapanış Tarihi";
            this.KapanisTarihClm.Name = "KapanisTarihClm";
            // 
            // VezneKasaClm
            // 
            this.VezneKasaClm.DataPropertyName = "VezneKasa.Adi";
            this.VezneKasaClm.HeaderText = "Vezne";
            this.VezneKasaClm.Name = "VezneKasaClm";
            this.VezneKasaClm.Width = 200;
            // 
            // KapatanKullaniciClm
            // 
            this.KapatanKullaniciClm.DataPropertyName = "KapatanKullanici";
            this.KapatanKullaniciClm.HeaderText = "Kapatan Kullanıcı";
            this.KapatanKullaniciClm.Name = "KapatanKullaniciClm";
            this.KapatanKullaniciClm.Width = 150;
            // 
            // MuhasebeFlgClm
            // 
            this.MuhasebeFlgClm.DataPropertyName = "MuhasebeFlg";
            this.MuhasebeFlgClm.HeaderText = "Muhasebeleşti";
            this.MuhasebeFlgClm.Name = "MuhasebeFlgClm";


            // 
            // zCommandMuhasebelestir
            // 
            this.zCommandMuhasebelestir.Name = "zCommandMuhasebelestir";
            this.zCommandMuhasebelestir.ParentForm = this;
            this.zCommandMuhasebelestir.Tag = null;
            this.zCommandMuhasebelestir.Text = "Muhasebeleştir";
            // 
            // VezneKasaKapamaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "VezneKasaKapamaListForm";
            this.Text = "Kapalı Kasalar";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
