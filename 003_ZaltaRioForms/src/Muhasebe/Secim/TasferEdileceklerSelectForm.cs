/*
 * Sets up a read-only list form that hides the add, change, inspect, copy, print, delete and
 * show-all commands and shows four uneditable columns, one bound through the nested path
 * KaynakKasa.Adi.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa;
using System.Linq.Expressions;

namespace ZaltaRio.Forms.Muhasebe.Secim {
    public class TasferEdileceklerSelectForm : ListForm {
        public TasferEdileceklerSelectForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Overridden with a constant fully qualified name, so every instance reports the same
        /// entity.
        /// </summary>
        public override string EntityFullName {
            get { return "NordeZa.Entity.Muhasebe.VezneKasaTransfer"; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.GonderenKasaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GirenKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GondermeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GonderenKasaClm,
            this.GirenKullaniciClm,
            this.GondermeTarihiClm,
            this.TutarClm});
            this.zGrid.Size = new System.Drawing.Size(701, 617);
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
            // GonderenKasaClm
            // 
            this.GonderenKasaClm.DataPropertyName = "KaynakKasa.Adi";
            this.GonderenKasaClm.Editable = false;
            this.GonderenKasaClm.HeaderText = "Gönderen Kasa";
            this.GonderenKasaClm.Name = "GonderenKasaClm";
            this.GonderenKasaClm.Width = 200;
            // 
            // GirenKullaniciClm
            // 
            this.GirenKullaniciClm.DataPropertyName = "GirenKullanici";
            this.GirenKullaniciClm.Editable = false;
            this.GirenKullaniciClm.HeaderText = "Gönderen Kullanıcı";
            this.GirenKullaniciClm.Name = "GirenKullaniciClm";
            this.GirenKullaniciClm.Width = 200;
            // 
            // GondermeTarihiClm
            // 
            this.GondermeTarihiClm.DataPropertyName = "GirisTarihi";
            this.GondermeTarihiClm.Editable = false;
            this.GondermeTarihiClm.HeaderText = "Gonderme Tarihi";
            this.GondermeTarihiClm.Name = "GondermeTarihiClm";
            this.GondermeTarihiClm.Width = 120;
            // 
            // TutarClm
            // 
            this.TutarClm.DataPropertyName = "Tutar";
            this.TutarClm.Editable = false;
            this.TutarClm.HeaderText = "Tutar";
            this.TutarClm.Name = "TutarClm";
            this.TutarClm.Scale = 2;
            this.TutarClm.Width = 120;
            // 
            // TasferEdileceklerSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 617);
            this.Name = "TasferEdileceklerSelectForm";
            this.Text = "Kasa Transferleri";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private CoreControls.Controls.Grid.ZTextBoxColumn GonderenKasaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn GirenKullaniciClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn GondermeTarihiClm;
        /// <summary>
        /// Currency column whose Scale is set to 2 in InitializeComponent.
        /// </summary>
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TutarClm;
    }


}
