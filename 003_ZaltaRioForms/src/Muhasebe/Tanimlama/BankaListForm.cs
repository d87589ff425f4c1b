/*
 * Shows the Banka records in a grid and offers extra bank actions under an "İşlemler" command
 * group. Listele empties the Banka cache, reads the collection and sorts it on KisaAciklama before
 * returning it to the base list form. AfterInitialize attaches handlers to four sub-commands that
 * InitializeComponent builds. Three of these handlers take the bank on the grid's current row and
 * open a dialog for it. The balance command only switches the hidden balance column on and off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

using CoreControls.Forms;

using Core.Model;

using NordeZa.Entity.Muhasebe;

using static ZaltaRio.FenromexTools;

using ZaltaRio.Forms.Muhasebe.Tanimlama.Banka;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class BankaListForm : ListForm
    {
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn HesapPlaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VerilenCekHesapPlaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AlinanCekHesapPlaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SubeAdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CariHesapClm;

        /// <summary>
        /// Parent command that only holds the four bank actions as children; InitializeComponent
        /// adds it to zKomutlarGenel.
        /// </summary>
        private CoreControls.Controls.Comm.ZCommand zCommandDigerIslemler;
        private CoreControls.Controls.Comm.ZCommand zCommandHesaplarArasiTrasferler;
        private CoreControls.Controls.Comm.ZCommand zCommandHesapExtresi;
        private CoreControls.Controls.Comm.ZCommand zCommandHareketler;
        private CoreControls.Controls.Comm.ZCommand zCommandBakiyeGoster;
        /// <summary>
        /// Balance column, bound to BakiyeTutari and shown with two decimals; it starts hidden and
        /// zCommandBakiyeGoster toggles it.
        /// </summary>
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BakiyeTutariClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DovizTipiClm;

        public BankaListForm() {
            InitializeComponent();
        }

        #region Overrides

        public override Core.Model.IEntityList Listele()
        {
            // Drops the cached Banka entries first, so the read below starts with no cached Banka
            // entries.
            Core.Model.Cache.Cache.CleareCache<NordeZa.Entity.Muhasebe.Banka>();
            Core.Model.EntityList<NordeZa.Entity.Muhasebe.Banka> bankalar = Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Muhasebe.Banka>(true, false);
            // Sorts the list in place with the BuyuktenKucuge order on KisaAciklama, the same
            // property that the Banka Adı column shows.
            bankalar.Sirala<NordeZa.Entity.Muhasebe.Banka>(new Core.Model.Siralama<NordeZa.Entity.Muhasebe.Banka>(Core.Model.SortOrder.BuyuktenKucuge, "KisaAciklama"));
            return bankalar;
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            // A new BankaEditForm is built on every read of this property, so no edit form is
            // shared between openings.
            get { return new BankaEditForm(); }
        }

        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.Banka";
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The handlers are attached after the base initialization; the commands already exist
            // because the constructor ran InitializeComponent.
            zCommandBakiyeGoster.Execute += new EventHandler(zCommandBakiyeGoster_Execute);
            zCommandHareketler.Execute += new EventHandler(zCommandHareketler_Execute);
            zCommandHesapExtresi.Execute += new EventHandler(zCommandHesapExtresi_Execute);
            zCommandHesaplarArasiTrasferler.Execute += new EventHandler(zCommandHesaplarArasiTrasferler_Execute);
        }

        #endregion

        void zCommandHesaplarArasiTrasferler_Execute(object sender, EventArgs e)
        {
            // Current<Banka>() gives the entity on the grid's current row; it is wrapped in a
            // ZEntitySource, and the transfer form opens in Select state.
            NordeZa.Entity.Muhasebe.Banka banka = zGrid.Current<NordeZa.Entity.Muhasebe.Banka>();
            BankaArasiTransferEditForm bAta = new BankaArasiTransferEditForm();
            Araclar.ShowFormDialog(bAta, this, new CoreControls.Controls.ZEntitySource(banka), CoreControls.Forms.State.Select);
        }

        void zCommandHesapExtresi_Execute(object sender, EventArgs e)
        {
            NordeZa.Entity.Muhasebe.Banka banka = zGrid.Current<NordeZa.Entity.Muhasebe.Banka>();
            BankaExtreViewForm bExtre = new BankaExtreViewForm();
            // The extract form gets the bank through its Tag rather than through an entity source,
            // and it is shown without an owner argument.
            bExtre.Tag = banka;
            Araclar.ShowFormDialog(bExtre);
        }

        void zCommandHareketler_Execute(object sender, EventArgs e)
        {
            NordeZa.Entity.Muhasebe.Banka banka = zGrid.Current<NordeZa.Entity.Muhasebe.Banka>();
            BankaHareketEditForm bHareket = new BankaHareketEditForm();
            Araclar.ShowFormDialog(bHareket, this, new CoreControls.Controls.ZEntitySource(banka), CoreControls.Forms.State.Select);
        }

        void zCommandBakiyeGoster_Execute(object sender, EventArgs e)
        {
            // The column is looked up by the Name set in InitializeComponent, so renaming the
            // column breaks this line. It starts hidden, so the first F6 shows the balance and the
            // second F6 hides it again.
            zGrid.Columns["BakiyeTutariClm"].Visible = !zGrid.Columns["BakiyeTutariClm"].Visible;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Adds nine columns in display order, five of them hidden at start, and nests the four
        /// bank commands, with shortcuts F12, F11, F8 and F6, under the İşlemler group.
        /// </summary>
        private void InitializeComponent() {
            DovizTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            CariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            SubeAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            VerilenCekHesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            AlinanCekHesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            HesapPlaniClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandDigerIslemler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHesaplarArasiTrasferler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHesapExtresi = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHareketler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBakiyeGoster = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KoduClm,
            this.AdiClm,
            this.SubeAdiClm,
            this.HesapPlaniClm,
            this.VerilenCekHesapPlaniClm,
            this.AlinanCekHesapPlaniClm,
            this.CariHesapClm,
            this.BakiyeTutariClm,
            this.DovizTipiClm});
            this.zGrid.Size = new System.Drawing.Size(743, 455);
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add( this.zCommandDigerIslemler );
            // 
            // DovizTipiClm
            // 
            this.DovizTipiClm.DataPropertyName = "DovizTipi.Adi";
            this.DovizTipiClm.HeaderText = "Döviz Tipi";
            this.DovizTipiClm.Name = "DovizTipiClm";
            // 
            // BakiyeTutariClm
            // 
            this.BakiyeTutariClm.DataPropertyName = "BakiyeTutari";
            this.BakiyeTutariClm.HeaderText = "Bakiye";
            this.BakiyeTutariClm.Name = "BakiyeTutariClm";
            this.BakiyeTutariClm.Scale = 2;
            this.BakiyeTutariClm.Visible = false;
            // 
            // CariHesapClm
            // 
            this.CariHesapClm.DataPropertyName = "CariHesap.Adi";
            this.CariHesapClm.HeaderText = "Cari Hesabı";
            this.CariHesapClm.Name = "CariHesapClm";
            this.CariHesapClm.Visible = false;
            this.CariHesapClm.Width = 150;
            // 
            // SubeAdiClm
            // 
            this.SubeAdiClm.DataPropertyName = "SubeAdi";
            this.SubeAdiClm.HeaderText = "Şube Adı";
            this.SubeAdiClm.Name = "SubeAdiClm";
            this.SubeAdiClm.Width = 120;
            // 
            // VerilenCekHesapPlaniClm
            // 
            this.VerilenCekHesapPlaniClm.DataPropertyName = "VerilenCekHesapPlani.KisaAciklama";
            this.VerilenCekHesapPlaniClm.HeaderText = "Verilen Çek Hesap Planı";
            this.VerilenCekHesapPlaniClm.Name = "VerilenCekHesapPlaniClm";
            this.VerilenCekHesapPlaniClm.Visible = false;
            this.VerilenCekHesapPlaniClm.Width = 140;
            // 
            // AlinanCekHesapPlaniClm
            // 
            this.AlinanCekHesapPlaniClm.DataPropertyName = "AlinanCekHesapPlaniKisaAciklama";
            this.AlinanCekHesapPlaniClm.HeaderText = "Alınan Çekler Hesap Planı";
            this.AlinanCekHesapPlaniClm.Name = "AlinanCekHesapPlaniClm";
            this.AlinanCekHesapPlaniClm.Visible = false;
            this.AlinanCekHesapPlaniClm.Width = 140;
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            this.KoduClm.Width = 50;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "KisaAciklama";
            this.AdiClm.HeaderText = "Banka Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 275;
            // 
            // HesapPlaniClm
            // 
            this.HesapPlaniClm.DataPropertyName = "HesapPlani.Adi";
            this.HesapPlaniClm.HeaderText = "Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.Visible = false;
            this.HesapPlaniClm.Width = 140;
            // 
            // zCommandDigerIslemler
            // 
            this.zCommandDigerIslemler.Komutlar.Add( this.zCommandHesaplarArasiTrasferler );
            this.zCommandDigerIslemler.Komutlar.Add( this.zCommandHesapExtresi );
            this.zCommandDigerIslemler.Komutlar.Add( this.zCommandHareketler );
            this.zCommandDigerIslemler.Komutlar.Add( this.zCommandBakiyeGoster );
            this.zCommandDigerIslemler.Name = "zCommandDigerIslemler";
            this.zCommandDigerIslemler.ParentForm = this;
            this.zCommandDigerIslemler.Tag = null;
            this.zCommandDigerIslemler.Text = "İşlemler";
            // 
            // zCommandHesaplarArasiTrasferler
            // 
            this.zCommandHesaplarArasiTrasferler.Name = "zCommandHesaplarArasiTrasferler";
            this.zCommandHesaplarArasiTrasferler.ParentForm = this;
            this.zCommandHesaplarArasiTrasferler.ShortcutKey = System.Windows.Forms.Keys.F12;
            this.zCommandHesaplarArasiTrasferler.Tag = null;
            this.zCommandHesaplarArasiTrasferler.Text = "Hesaplar Arasi Transferlar";
            // 
            // zCommandHesapExtresi
            // 
            this.zCommandHesapExtresi.Name = "zCommandHesapExtresi";
            this.zCommandHesapExtresi.ParentForm = this;
            this.zCommandHesapExtresi.ShortcutKey = System.Windows.Forms.Keys.F11;
            this.zCommandHesapExtresi.Tag = null;
            this.zCommandHesapExtresi.Text = "Hesap Extresi";
            // 
            // zCommandHareketler
            // 
            this.zCommandHareketler.Name = "zCommandHareketler";
            this.zCommandHareketler.ParentForm = this;
            this.zCommandHareketler.ShortcutKey = System.Windows.Forms.Keys.F8;
            this.zCommandHareketler.Tag = null;
            this.zCommandHareketler.Text = "Hareketler";
            // 
            // zCommandBakiyeGoster
            // 
            this.zCommandBakiyeGoster.Name = "zCommandBakiyeGoster";
            this.zCommandBakiyeGoster.ParentForm = this;
            this.zCommandBakiyeGoster.ShortcutKey = System.Windows.Forms.Keys.F6;
            this.zCommandBakiyeGoster.ShowSplash = true;
            this.zCommandBakiyeGoster.Tag = null;
            this.zCommandBakiyeGoster.Text = "Bakiye Goster";
            // 
            // BankaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 455);
            this.Name = "BankaListForm";
            this.Text = "Bankalar";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
