/*
 * Lists seller firms (SaticiFirma) in a grid sorted by name and opens SaticiFirmaEditForm to edit
 * them. It also adds a "Diğer İşlemler" command group with three sub-commands: toggle the balance
 * column, enter a movement, and show an account statement. The grid binds Adi, Grup.Adi and
 * BakiyeTutari, and the balance column starts hidden. AfterInitialize wires the sub-command
 * handlers after the base setup, and each handler acts on the grid's current row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;
using CoreControls.Controls.Comm;
using CoreControls.Controls;
using ZaltaRio.Forms.Muhasebe.Tanimlama.CariHesaplar.Saticilar;

namespace ZaltaRio.Forms.Fenromex.Tanimlama
{
    public class SaticiFirmaListForm : ListForm
    {
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn AdiClm;
        private ZTextBoxColumn GrupClm;
        private ZCommand zCommandDigerIslemler;
        private ZCommand zCommandBakiyeGoster;
        private ZCommand zCommandHareket;
        private ZCommand zCommandExtre;
        private ZCurrencyBoxColumn BakiyeTutariClm;

        public SaticiFirmaListForm()
        {
            InitializeComponent();           
        }

        #region ListForm Members

        public override IEntityList Listele()
        {
            EntityList<SaticiFirma> list = null;

            // Reads the whole SaticiFirma collection, then sorts it ascending by Adi so the grid
            // shows firms alphabetically whatever order the read returns.
            list =  Service.ReadCollection<SaticiFirma>(false, false);
            list.Sirala<SaticiFirma>(new Siralama<SaticiFirma>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            return list;
        }

        public override string EntityFullName
        {
            // Must name the same entity type that Listele reads.
            get { return "NordeZa.Entity.Muhasebe.SaticiFirma"; }
        }

        public override EditForm EditForm
        {
            get
            {
                
                // A new edit form is built on every access, so callers never share one instance.
                return new SaticiFirmaEditForm();
            }
        }


        public override void AfterInitialize()
        {
            base.AfterInitialize();
            

            // zCommandDigerIslemler gets no handler; it only groups the three commands hooked up
            // here.
            zCommandBakiyeGoster.Execute += 
                    new EventHandler(zCommandBakiyeGoster_Execute);
            zCommandExtre.Execute += new EventHandler(zCommandExtre_Execute);
            zCommandHareket.Execute += new EventHandler(zCommandHareket_Execute);
        }


        void zCommandHareket_Execute(object sender, EventArgs e)
        {
            SaticiFirma cari = zGrid.Current<SaticiFirma>();
            SaticiFirmaHareketEditForm form = new SaticiFirmaHareketEditForm();

            // Opens the movement form as a dialog in State.New, with the selected firm wrapped as
            // its entity source, so a new movement is entered for that firm.
            Araclar.ShowFormDialog(form,this,new ZEntitySource(cari), State.New);
        }

        void zCommandExtre_Execute(object sender, EventArgs e)
        {
            SaticiFirma cari = zGrid.Current<SaticiFirma>();
            SaticiFirmaHareketExtreView form = new SaticiFirmaHareketExtreView();
            // The statement view gets the firm through Tag, not through a data source.
            form.Tag = cari;
            Araclar.ShowFormDialog(form);
        }

        void zCommandBakiyeGoster_Execute(object sender, EventArgs e)
        {
            // The column is looked up by the Name "BakiyeTutariClm" set in InitializeComponent, so
            // renaming it there breaks this lookup. The column starts hidden, so the first press
            // shows it and the next press hides it.
            zGrid.Columns["BakiyeTutariClm"].Visible = !zGrid.Columns["BakiyeTutariClm"].Visible;
        }


        #endregion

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
            this.BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GrupClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandDigerIslemler = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBakiyeGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHareket = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandExtre = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.GrupClm,
            this.BakiyeTutariClm});
            this.zGrid.Size = new System.Drawing.Size(667, 617);
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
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
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Firma Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 350;
            // 
            // GrupClm
            // 
            this.GrupClm.DataPropertyName = "Grup.Adi";
            this.GrupClm.HeaderText = "Grubu";
            this.GrupClm.Name = "GrupClm";
            this.GrupClm.Width = 150;
            // 
            // zCommandDigerIslemler
            // 
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandBakiyeGoster);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandHareket);
            this.zCommandDigerIslemler.Komutlar.Add(this.zCommandExtre);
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
            // zCommandHareket
            // 
            this.zCommandHareket.Name = "zCommandHareket";
            this.zCommandHareket.ParentForm = this;
            this.zCommandHareket.ShortcutKey = System.Windows.Forms.Keys.F8;
            this.zCommandHareket.Tag = null;
            this.zCommandHareket.Text = "Hareketler";
            // 
            // zCommandExtre
            // 
            this.zCommandExtre.Name = "zCommandExtre";
            this.zCommandExtre.ParentForm = this;
            this.zCommandExtre.ShortcutKey = System.Windows.Forms.Keys.F11;
            this.zCommandExtre.Tag = null;
            this.zCommandExtre.Text = "Hesap Extresi";
            // 
            // SaticiFirmaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 617);
            this.Name = "SaticiFirmaListForm";
            this.Text = "Satıcı Firmalar";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
