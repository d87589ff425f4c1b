/*
 * Lists HastaKabulSekli records in a grid. Listele reads them through Service and sorts them by
 * Adi. The columns bind to the entity's own properties and, through dotted paths, to the Adi of
 * the related TedaviTipi, AltFormTipi, TakipTipi and Hizmet objects. EditForm hands the ListForm
 * base a new HastaKabulSekliEditForm.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Core.Model.Utility;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul
{
    public class HastaKabulSekliListForm : CoreControls.Forms.ListForm
    {
        private IContainer components;
        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TedaviTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AltFormTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TakipTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn HizmetClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FormTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TedaviTuruClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn MaxMuayeneKontroluClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn AmeliyatsonrasiKontrolYapilsinClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn MuayeneZorunluClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn TaburcuOlduguGunMuayeneKontroluClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn IptFlgClm;

        public HastaKabulSekliListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the HastaKabulSekli collection through Service, then sorts that same list by Adi
        /// in KucuktenBuyuge order before returning it, so the grid gets its rows in name order.
        /// </summary>
        public override Core.Model.IEntityList Listele()
        {
            var result = Service.ReadCollection<HastaKabulSekli>(true, true);
            result.Sirala(new Core.Model.Siralama<HastaKabulSekli>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            return result;
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            // Each read of this property builds a fresh edit form, so no form instance is reused
            // between edits.
            get { return new HastaKabulSekliEditForm(); }
        }

        public override string EntityFullName
        {
            // This is a literal full type name, not one taken from the type, so renaming or moving
            // HastaKabulSekli would not update it.
            get { return "NordeZa.Entity.Fenromex.HastaKabulSekli"; }
          }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ***** WINFORM DESIGNER KODLARI
        /// <summary>
        /// Builds thirteen columns, eight text and five check box, each bound by DataPropertyName.
        /// AutoGenerateIptalColumn is switched off, and IptFlgClm, bound to IIptFlg, is added
        /// explicitly as the last column. BeginInit and EndInit on zEntitySource bracket the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TedaviTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AltFormTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TakipTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HizmetClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FormTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TedaviTuruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MaxMuayeneKontroluClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.AmeliyatsonrasiKontrolYapilsinClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.MuayeneZorunluClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.TaburcuOlduguGunMuayeneKontroluClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.IptFlgClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.AdiClm,
            this.TedaviTipiClm,
            this.AltFormTipiClm,
            this.TakipTipiClm,
            this.HizmetClm,
            this.FormTipiClm,
            this.TedaviTuruClm,
            this.MaxMuayeneKontroluClm,
            this.AmeliyatsonrasiKontrolYapilsinClm,
            this.MuayeneZorunluClm,
            this.TaburcuOlduguGunMuayeneKontroluClm,
            this.IptFlgClm});
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.HeaderText = "ID";
            this.IDClm.Name = "IDClm";
            this.IDClm.Width = 50;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 200;
            // 
            // TedaviTipiClm
            // 
            this.TedaviTipiClm.DataPropertyName = "TedaviTipi.Adi";
            this.TedaviTipiClm.HeaderText = "Tedavi Tipi";
            this.TedaviTipiClm.Name = "TedaviTipiClm";
            // 
            // AltFormTipiClm
            // 
            this.AltFormTipiClm.DataPropertyName = "AltFormTipi.Adi";
            this.AltFormTipiClm.HeaderText = "Alt Form Tipi";
            this.AltFormTipiClm.Name = "AltFormTipiClm";
            // 
            // TakipTipiClm
            // 
            this.TakipTipiClm.DataPropertyName = "TakipTipi.Adi";
            this.TakipTipiClm.HeaderText = "Takip Tipi";
            this.TakipTipiClm.Name = "TakipTipiClm";
            // 
            // HizmetClm
            // 
            this.HizmetClm.DataPropertyName = "Hizmet.Adi";
            this.HizmetClm.HeaderText = "Hizmet";
            this.HizmetClm.Name = "HizmetClm";
            // 
            // FormTipiClm
            // 
            this.FormTipiClm.DataPropertyName = "FormTipi";
            this.FormTipiClm.HeaderText = "Form Tipi";
            this.FormTipiClm.Name = "FormTipiClm";
            this.FormTipiClm.Width = 60;
            // 
            // TedaviTuruClm
            // 
            this.TedaviTuruClm.DataPropertyName = "TTedaviTuru";
            this.TedaviTuruClm.HeaderText = "Tedavi Türü";
            this.TedaviTuruClm.Name = "TedaviTuruClm";
            // 
            // MaxMuayeneKontroluClm
            // 
            this.MaxMuayeneKontroluClm.DataPropertyName = "MMaxMuayeneKontrolu";
            this.MaxMuayeneKontroluClm.HeaderText = "Max Muayene Kontrolu";
            this.MaxMuayeneKontroluClm.Name = "MaxMuayeneKontroluClm";
            // 
            // AmeliyatsonrasiKontrolYapilsinClm
            // 
            this.AmeliyatsonrasiKontrolYapilsinClm.DataPropertyName = "AAmeliyatsonrasiKontrolYapilsin";
            this.AmeliyatsonrasiKontrolYapilsinClm.HeaderText = "Ameliyat Sonrasi Kontrol Yapilsin";
            this.AmeliyatsonrasiKontrolYapilsinClm.Name = "AmeliyatsonrasiKontrolYapilsinClm";
            // 
            // MuayeneZorunluClm
            // 
            this.MuayeneZorunluClm.DataPropertyName = "MMuayeneZorunlu";
            this.MuayeneZorunluClm.HeaderText = "Muayene Zorunlu";
            this.MuayeneZorunluClm.Name = "MuayeneZorunluClm";
            // 
            // TaburcuOlduguGunMuayeneKontroluClm
            // 
            this.TaburcuOlduguGunMuayeneKontroluClm.DataPropertyName = "TTaburcuOlduguGunMuayeneKontrolu";
            this.TaburcuOlduguGunMuayeneKontroluClm.HeaderText = "Taburcu Olduğu Gün Muayene Kontrolü";
            this.TaburcuOlduguGunMuayeneKontroluClm.Name = "TaburcuOlduguGunMuayeneKontroluClm";
            // 
            // IptFlgClm
            // 
            this.IptFlgClm.DataPropertyName = "IIptFlg";
            this.IptFlgClm.HeaderText = "İptal";
            this.IptFlgClm.Name = "IptFlgClm";
            // 
            // HastaKabulSekliListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "HastaKabulSekliListForm";
            this.Text = "Hasta Kabul Şekilleri";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
