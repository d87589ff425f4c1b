/*
 * A list screen built on ListForm that shows six grid columns, each bound to a property path of
 * the listed records. It names the record type by a full type-name string and opens a new
 * AsiKaydiEditForm for editing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls.Grid;
using CoreControls.Forms;

namespace ZaltaRio.Forms.DoktorFormlari
{
    public class AsiKaydiListForm : ListForm
    {
        private System.ComponentModel.IContainer components;
        private CoreControls.Controls.Grid.ZTextBoxColumn HastaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DogumTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CinsiyetiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn IslemZamaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DoktorClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VekaletEdilenAileHekimiTcNoClm;

        public AsiKaydiListForm()
        {
            InitializeComponent();
        }

        public override EditForm EditForm
        {
            // Each read builds a new edit form, so no two callers share one instance.
            get { return new AsiKaydiEditForm(); }
        }

        public override string EntityFullName
        {
            // A fixed string, so renaming or moving the entity type does not update it.
            get { return "NordeZa.Entity.DoktorIslem.AsiKaydi"; }
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, and this check keeps disposal
            // from throwing then.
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
            this.HastaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.DogumTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CinsiyetiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.DoktorClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VekaletEdilenAileHekimiTcNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IslemZamaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HastaClm,
            this.DogumTarihiClm,
            this.CinsiyetiClm,
            this.IslemZamaniClm,
            this.DoktorClm,
            this.VekaletEdilenAileHekimiTcNoClm});
            // 
            // HastaClm
            // 
            this.HastaClm.DataPropertyName = "Hasta.Adi";
            this.HastaClm.HeaderText = "Hasta veya Anne";
            this.HastaClm.Name = "HastaClm";
            this.HastaClm.Width = 200;
            // 
            // DogumTarihiClm
            // 
            this.DogumTarihiClm.DataPropertyName = "DogumTarihi";
            this.DogumTarihiClm.HeaderText = "Bebek Doğum Tarihi";
            this.DogumTarihiClm.Name = "DogumTarihiClm";
            this.DogumTarihiClm.Width = 120;
            // 
            // CinsiyetiClm
            // 
            this.CinsiyetiClm.DataPropertyName = "Cinsiyeti.Adi";
            this.CinsiyetiClm.HeaderText = "Bebek Cinsiyet";
            this.CinsiyetiClm.Name = "CinsiyetiClm";
            // 
            // DoktorClm
            // 
            this.DoktorClm.DataPropertyName = "Doktor.TamAdi";
            this.DoktorClm.HeaderText = "Aşıyı Yapan Doktor";
            this.DoktorClm.Name = "DoktorClm";
            this.DoktorClm.Width = 200;
            // 
            // VekaletEdilenAileHekimiTcNoClm
            // 
            this.VekaletEdilenAileHekimiTcNoClm.DataPropertyName = "VekaletEdilenAileHekimiTcNo";
            this.VekaletEdilenAileHekimiTcNoClm.HeaderText = "Vekalet Edilen Aile Hekimi TcNo";
            this.VekaletEdilenAileHekimiTcNoClm.Name = "VekaletEdilenAileHekimiTcNoClm";
            this.VekaletEdilenAileHekimiTcNoClm.Width = 170;
            // 
            // IslemZamaniClm
            // 
            this.IslemZamaniClm.DataPropertyName = "IslemZamani";
            this.IslemZamaniClm.HeaderText = "Aşı\'nın Yapıldığı Tarih";
            this.IslemZamaniClm.Name = "IslemZamaniClm";
            this.IslemZamaniClm.Width = 120;
            // 
            // AsiKaydiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "AsiKaydiListForm";
            this.Text = "Yapılan Aşılar";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
