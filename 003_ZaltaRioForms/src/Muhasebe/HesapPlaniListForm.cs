/*
 * List form for all HesapPlani records of the active period, sorted by Kodu and shown in zGrid
 * with custom commands. Tüm Liste (F7) restores the full list. Alt Hesapları (F6) narrows the grid
 * to the current account's sub-accounts, and Sec reuses it in selection mode to drill into parent
 * accounts. Alt Hesap Oluştur (F8) opens a new sub-account in HesapPlaniEditForm, and Extre opens
 * the ledger report for the current row. Rows are coloured by position in the hierarchy, and the
 * form closes when the active database settings change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaltaRio.Forms.Muhasebe.Raporlar;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe
{

    public class HesapPlaniListForm : CoreControls.Forms.ListForm
    {
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn KoduClm;
        private ZTextBoxColumn AdiClm;
        private ZTextBoxColumn AnaHesapClm;
        private ZTextBoxColumn AciklamaClm;

        private ZCommand zCommandTumListe;
        private ZCommand zCommandAltHesaplari;
        private ZCommand zCommandAltHesapOlustur;
        private ZCommand zCommandExtre;
        /// <summary>
        /// The debit, credit and balance columns are created hidden, with two decimal places.
        /// </summary>
        private ZCurrencyBoxColumn BorctutariClm;
        private ZCurrencyBoxColumn AlacakTutariClm;
        private ZCurrencyBoxColumn BakiyeClm;
        private ZTextBoxColumn HesapTipClm;


        public HesapPlaniListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads every HesapPlani ordered by HesapPlani.Kodu; the result becomes the full list that
        /// Tüm Liste later restores through Liste.
        /// </summary>
        public override Core.Model.IEntityList Listele()
        {
            var data = Core.Model.Utility.Service.ReadCollection<HesapPlani>(
                (string)null,
                "HesapPlani.Kodu",
                (Core.Model.Db.DataParameterCollection)null,
                true,
                true,
                (Core.Model.DbSession)null);

            return data;
        }

        /// <summary>
        /// In selection mode, and only when SelectParameters.Tag is true, choosing an account that
        /// has sub-accounts opens its children instead of returning it. Leaf accounts, and all
        /// accounts when the flag is absent, fall through to the normal selection.
        /// </summary>
        public override void Sec()
        {
            if (ListFormStyle == CoreControls.ListFormStyle.Secim
                && SelectParameters.Tag != null
                && (bool)SelectParameters.Tag)
            {
                HesapPlani planHesap = zGrid.Current<HesapPlani>(); ;
                if (planHesap != null && planHesap.AltHesabiVarmi())
                {
                    zCommandAltHesaplari.Exec();
                    return;
                }
            }

            base.Sec();
        }

        /// <summary>
        /// Each read builds a new edit form, so every command that opens it gets its own instance.
        /// </summary>
        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new HesapPlaniEditForm(); }
        }

        /// <summary>
        /// Root accounts (no AnaHesap) are painted blue, and other accounts with sub-accounts red.
        /// The root test comes first, so a root with children stays blue; leaf accounts keep the
        /// default colour.
        /// </summary>
        private void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            var entity = e.GetValue<HesapPlani>();

            if (entity != null && entity.AnaHesap.IsNull)
            {
              
                e.SatirYaziRengi = System.Drawing.Color.Blue;
            }

            else if (entity != null && entity.AltHesabiVarmi())
            {
                e.SatirYaziRengi = System.Drawing.Color.Red;
            }
        }
  
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Appends the active period year to the designer title.
            this.Text = this.Text + " Dönem:" + NordeZa.Entity.Bellek.AktifFirmaDonemSecim.Donem.Yil;
            zCommandAltHesaplari.Execute += new EventHandler(zCommandAltHesaplari_Execute);
            zCommandTumListe.Execute += new EventHandler(zCommandTumListe_Execute);
            zCommandAltHesapOlustur.Execute += new EventHandler(zCommandAltHesapOlustur_Execute);
            zCommandExtre.Execute += new EventHandler(zCommandExtre_Execute);

            /**Demirbaş hesap planını seçim ekranında çalıştır dediğimiz da 
           * listede bir kayıt bulunmasına rağmen listede kayıt gözükmüyor
           * bunu önlemek için bu ekranın en sonuna bu satırlarda yazılmıştır*/
            if (ListFormStyle == CoreControls.ListFormStyle.Secim && zGrid.DataSource.Count == 1)
                Sec();

            // The FormClosed lambda removes this subscription, so the service event does not keep
            // a closed list form alive.
            Core.Model.Utility.Service.AktifDatabase.AyarDegisti += new EventHandler(AktifDatabase_AyarDegisti);
            this.FormClosed += (s, a) => Core.Model.Utility.Service.AktifDatabase.AyarDegisti -= new EventHandler(AktifDatabase_AyarDegisti);
        }

        void AktifDatabase_AyarDegisti(object sender, EventArgs e)
        {
            this.Close();
        }

        void zCommandExtre_Execute(object sender, EventArgs e)
        {
            // Works on the grid's current row; with no row selected the user gets the "Seçim
            // Yapınız." message.
            var planHesap = zGrid.Current<HesapPlani>();
            if (planHesap == null)
                throw new NullException("Seçim Yapınız.");

            Raporlar.MuavinDokumRaporForm frm = new Raporlar.MuavinDokumRaporForm();
            frm.hesapPlani = planHesap;
            FenromexTools.Araclar.ShowFormDialog(frm);
        }

        void zCommandAltHesapOlustur_Execute(object sender, EventArgs e)
        {
            HesapPlani planHesap = zGrid.Current<HesapPlani>();
            if (planHesap == null)
                throw new NullException("Seçim Yapınız.");

            // The new sub-account comes from the entity itself; a null result is reported as a
            // CoreException and nothing is opened.
            HesapPlani alt = planHesap.AltHesapOlustur();
            if (alt == null)
                throw new CoreException("Alt Hesap Oluşturulamadı");


            // Only a normal, non-dialog list opens the editor modeless. In selection or dialog use
            // it opens modally, so the caller's flow waits for it. Both open with State.Yeni on a
            // fresh ZEntitySource that wraps the new sub-account.
            if (ListFormStyle == CoreControls.ListFormStyle.Normal && !IsDialog)
            {
                Araclar.ShowForm(EditForm, this, new ZEntitySource(alt), CoreControls.Forms.State.Yeni);
            }
            else
            {
                Araclar.ShowFormDialog(EditForm, this, new ZEntitySource(alt), CoreControls.Forms.State.Yeni);
            }
        }

        void zCommandTumListe_Execute(object sender, EventArgs e)
        {
            // Undoes any drill-down by rebinding the grid to the full list.
            zEntitySource.DataSource = Liste;
        }

        void zCommandAltHesaplari_Execute(object sender, EventArgs e)
        {
            HesapPlani planHesap = zGrid.Current<HesapPlani>();
            if (planHesap == null)
                throw new NullException("Seçim Yapınız.");

            // If the account has no sub-accounts, the grid is left unchanged.
            if (planHesap.AltHesabiVarmi())
            {
                zEntitySource.DataSource = planHesap.AltHesaplar;
            }
        }

        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.HesapPlani";
            }
        }

        public override void ListeyeEkle(BaseEntity entity)
        {
            base.ListeyeEkle(entity);
            // After the base adds the entity, the whole list is re-sorted ascending by Kodu. The
            // grid position is then set to the entity's new index, so the cursor follows the added
            // row instead of staying at a stale position.
            Liste.Sirala<HesapPlani>(new Siralama<HesapPlani>(Core.Model.SortOrder.KucuktenBuyuge, "Kodu"));
            zGrid.DataSource.Position = zGrid.DataSource.IndexOf(entity);
        }

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.HesapTipClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorctutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BakiyeClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AnaHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandTumListe = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAltHesaplari = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAltHesapOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandExtre = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KoduClm,
            this.AdiClm,
            this.AnaHesapClm,
            this.AciklamaClm,
            this.BorctutariClm,
            this.AlacakTutariClm,
            this.BakiyeClm,
            this.HesapTipClm});
            this.zGrid.RowPrePaint += new System.EventHandler<DataGridViewRowPaintEventArgs>(this.zGrid_RowPrePaint);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTumListe);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAltHesaplari);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAltHesapOlustur);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandExtre);
            // 
            // HesapTipClm
            // 
            this.HesapTipClm.DataPropertyName = "HesapTip";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.HesapTipClm.DefaultCellStyle = dataGridViewCellStyle1;
            this.HesapTipClm.HeaderText = "";
            this.HesapTipClm.Name = "HesapTipClm";
            this.HesapTipClm.Width = 15;
            // 
            // BorctutariClm
            // 
            this.BorctutariClm.DataPropertyName = "HesapOzeti.BorcTutari";
            this.BorctutariClm.HeaderText = "Borç Tutarı";
            this.BorctutariClm.Name = "BorctutariClm";
            this.BorctutariClm.Scale = 2;
            this.BorctutariClm.Visible = false;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "HesapOzeti.AlacakTutari";
            this.AlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            this.AlacakTutariClm.Visible = false;
            // 
            // BakiyeClm
            // 
            this.BakiyeClm.DataPropertyName = "Bakiye";
            this.BakiyeClm.HeaderText = "Bakiye";
            this.BakiyeClm.Name = "BakiyeClm";
            this.BakiyeClm.Scale = 2;
            this.BakiyeClm.Visible = false;
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Hesap Kodu";
            this.KoduClm.Name = "KoduClm";
            this.KoduClm.Width = 150;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Hesap Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 250;
            // 
            // AnaHesapClm
            // 
            this.AnaHesapClm.DataPropertyName = "AnaHesap.Adi";
            this.AnaHesapClm.HeaderText = "Ana Hesap";
            this.AnaHesapClm.Name = "AnaHesapClm";
            this.AnaHesapClm.Width = 200;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 200;
            // 
            // zCommandTumListe
            // 
            this.zCommandTumListe.Name = "zCommandTumListe";
            this.zCommandTumListe.ParentForm = this;
            this.zCommandTumListe.ShortcutKey = System.Windows.Forms.Keys.F7;
            this.zCommandTumListe.Tag = null;
            this.zCommandTumListe.Text = "Tüm Liste";
            // 
            // zCommandAltHesaplari
            // 
            this.zCommandAltHesaplari.Name = "zCommandAltHesaplari";
            this.zCommandAltHesaplari.ParentForm = this;
            this.zCommandAltHesaplari.ShortcutKey = System.Windows.Forms.Keys.F6;
            this.zCommandAltHesaplari.Tag = null;
            this.zCommandAltHesaplari.Text = "Alt Hesapları";
            // 
            // zCommandAltHesapOlustur
            // 
            this.zCommandAltHesapOlustur.Name = "zCommandAltHesapOlustur";
            this.zCommandAltHesapOlustur.ParentForm = this;
            this.zCommandAltHesapOlustur.ShortcutKey = System.Windows.Forms.Keys.F8;            
            this.zCommandAltHesapOlustur.Tag = null;
            this.zCommandAltHesapOlustur.Text = "Alt Hesap Oluştur";
            // 
            // zCommandExtre
            // 
            this.zCommandExtre.BeforeSeparator = true;
            this.zCommandExtre.Name = "zCommandExtre";
            this.zCommandExtre.ParentForm = this;
            this.zCommandExtre.Tag = null;
            this.zCommandExtre.Text = "Extre";
            // 
            // HesapPlaniListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "HesapPlaniListForm";
            this.Text = "Muhasebe Hesap Planı";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
