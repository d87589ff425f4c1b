/*
 * Shows every employee in an editable master grid and, whenever the selected row changes, binds
 * three detail grids to that employee's account-plan mapping lists for services, service types and
 * service-type upper groups. Any change reported by the shared list enables Save, and Kaydet
 * writes the whole list back and disables Save again. Two commands act on the current employee:
 * one generates account plans and one loads upper groups. AfterInitialize wires its handlers to
 * controls that InitializeComponent creates, so it must run after the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Forms;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe;


namespace ZaltaRio.Forms.Muhasebe
{
    public class PersonelEditForm : EditForm
    {

        #region Değişkenler ve Nesneler

        /// <summary>
        /// Employee list behind the master grid, shared by AfterInitialize, the change handler and
        /// Kaydet.
        /// </summary>
        private EntityList<Personel> liste;

        #endregion

        #region Windows Form Designer generated code

        public PersonelEditForm()
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Sayfa Metodları

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            liste = Service.ReadCollection<Personel >(false, true);
            zEditGrid1.SetBingingList(liste);
            zEditGrid1.DataSource.PositionChanged += DataSource_PositionChanged;
            liste.DataChangeState += liste_DataChangeState;
            // Rows can be neither added nor deleted in the master grid, so only the columns of
            // existing employees are edited here.
            zEditGrid1.DataSource.AllowNew = false;
            zEditGrid1.DataGridViewControl.AllowUserToDeleteRows = false;
            zCommandtumGruplariYukle.Execute += zCommandtumGruplariYukle_Execute;
            zCommandHesapOlustur.Execute += zCommandHesapOlustur_Execute;
        }

        /// <summary>
        /// Rebinds the detail grids to the selected employee's own collections. The upper-group
        /// grid is never made read-only here.
        /// </summary>
        void DataSource_PositionChanged(object sender, EventArgs e)
        {
            // The employee at the current position of the binding source; none while the list is
            // empty.
            Personel p = zEditGrid1.DataSource.Current as Personel;
            // With no current row, the service and service-type grids are locked, but their
            // previous bindings and the label text are left as they were.
            if (p == null)
            {
                zEditGridHizmet.ReadOnly = true;
                zEditGridHizmetTuru.ReadOnly = true;    
                return;
            }
            zLabel4.Text = p.Adi;
            zEditGridHizmet.ReadOnly = false;
            zEditGridHizmetTuru.ReadOnly = false;    
            // Each detail grid gets the employee's collection itself, so edits in the grid change
            // that employee object.
            zEditGridHizmet.SetBingingList(p.HizmetHesapPlanlari);
            zEditGridHizmetTuru.SetBingingList(p.HizmetTuruHesapPlanlari);
            zEditGridHizmetTuruUstGrubu.SetBingingList(p.HizmetTuruUstGrubuHesapPlanlari );
        }

        void zCommandHesapOlustur_Execute(object sender, EventArgs e)
        {
            // Throws when no employee row is current rather than doing nothing.
            Personel p = zEditGrid1.Current<Personel >();
            if (p == null) throw new Core.Model.Exceptions.NullException("Personel Seçmediniz.");
            p.HesapPlanlariniOtomatikOlustur();
        }

        void zCommandtumGruplariYukle_Execute(object sender, EventArgs e)
        {
            // Same guard as the account command: a current employee row is required.
            Personel p = zEditGrid1.Current<Personel >();
            if (p == null) throw new Core.Model.Exceptions.NullException("Personel Seçmediniz.");
            p.HizmetTuruUstGruplariniYukle();
        }

        void liste_DataChangeState(object sender, EventArgs e)
        {
            // Any change in the list enables Save until the next Kaydet.
            Save.ReadOnly = false;
        }

        protected override void Kaydet()
        {
            // Saves the whole list, not just the current row. If Update throws, the next line is
            // skipped and Save stays enabled.
            liste.Update(null);
            Save.ReadOnly = true;
        }

        private void zEditGridHizmetTuru_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // Only the service-type column gets a list. It uses the shared selection form, which
            // shows every HizmetTuru read from the service.
            if (sender.Equals(HizmetTuruClm))
            {
                e.SelectParameter.DefaultList = Service.ReadCollection<HizmetTuru>(false, false);
            }
        }

        private void zEditGridHizmetTuruUstGrubu_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // Same pattern for the upper-group column, which offers every HizmetTuruUstGrubu.
            if (sender.Equals(HizmetTuruUstGrubuClm))
            {
                e.SelectParameter.DefaultList = Service.ReadCollection<HizmetTuruUstGrubu>(false, false);
            }
        }
        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HakedisHesabicLM = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AvansHesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.Tutar = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HizmetTuruUstGrubuClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.HTGHesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.HHesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.HizmetClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.HizmetTuruClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.HTHesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.UnvanClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TamAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zEditGridHizmetTuru = new CoreControls.Controls.Grid.ZEditGrid();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zEditGridHizmet = new CoreControls.Controls.Grid.ZEditGrid();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zEditGridHizmetTuruUstGrubu = new CoreControls.Controls.Grid.ZEditGrid();
            this.zCommandtumGruplariYukle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHesapOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandtumGruplariYukle);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandHesapOlustur);
            // 
            // HakedisHesabicLM
            // 
            this.HakedisHesabicLM.DataPropertyName = "HakedisHesabi";
            this.HakedisHesabicLM.DisplayField = "KisaAciklama";
            this.HakedisHesabicLM.HeaderText = "Hakediş Hesabı";
            this.HakedisHesabicLM.Name = "HakedisHesabicLM";
            this.HakedisHesabicLM.SearchProperty = "Adi,Kodu";
            this.HakedisHesabicLM.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HakedisHesabicLM.Width = 200;
            // 
            // AvansHesapPlaniClm
            // 
            this.AvansHesapPlaniClm.DataPropertyName = "AvansHesapPlani";
            this.AvansHesapPlaniClm.DisplayField = "KisaAciklama";
            this.AvansHesapPlaniClm.HeaderText = "Avans Hesap Planı";
            this.AvansHesapPlaniClm.Name = "AvansHesapPlaniClm";
            this.AvansHesapPlaniClm.SearchProperty = "Adi,Kodu";
            this.AvansHesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.AvansHesapPlaniClm.Width = 200;
            // 
            // Tutar
            // 
            this.Tutar.DataPropertyName = "Maas";
            this.Tutar.HeaderText = "Maaşı";
            this.Tutar.Name = "Tutar";
            this.Tutar.Scale = 0;
            // 
            // HizmetTuruUstGrubuClm
            // 
            this.HizmetTuruUstGrubuClm.DataPropertyName = "HizmetTuruUstGrubu";
            this.HizmetTuruUstGrubuClm.DisplayField = "Adi";
            this.HizmetTuruUstGrubuClm.HeaderText = "Hizmet Türü Üst Grubu";
            this.HizmetTuruUstGrubuClm.Name = "HizmetTuruUstGrubuClm";
            this.HizmetTuruUstGrubuClm.SearchProperty = "Adi";
            this.HizmetTuruUstGrubuClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.HizmetTuruUstGrubuClm.Width = 200;
            // 
            // HTGHesapPlaniClm
            // 
            this.HTGHesapPlaniClm.DataPropertyName = "HesapPlani";
            this.HTGHesapPlaniClm.DisplayField = "KisaAciklama";
            this.HTGHesapPlaniClm.HeaderText = "Hesap Planı";
            this.HTGHesapPlaniClm.Name = "HTGHesapPlaniClm";
            this.HTGHesapPlaniClm.SearchProperty = "Adi,Kodu";
            this.HTGHesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HTGHesapPlaniClm.Width = 150;
            // 
            // HHesapPlaniClm
            // 
            this.HHesapPlaniClm.DataPropertyName = "HesapPlani";
            this.HHesapPlaniClm.DisplayField = "KisaAciklama";
            this.HHesapPlaniClm.HeaderText = "Hesap Planı";
            this.HHesapPlaniClm.Name = "HHesapPlaniClm";
            this.HHesapPlaniClm.SearchProperty = "Adi,Kodu";
            this.HHesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HHesapPlaniClm.Width = 150;
            // 
            // HizmetClm
            // 
            this.HizmetClm.DataPropertyName = "Hizmet";
            this.HizmetClm.DisplayField = "Adi";
            this.HizmetClm.HeaderText = "Hizmet";
            this.HizmetClm.Name = "HizmetClm";
            this.HizmetClm.SearchProperty = "Adi";
            this.HizmetClm.SelectedListForm = "ZaltaRio.Forms.GenelSecim.HizmetSelectForm";
            this.HizmetClm.Width = 200;
            // 
            // HizmetTuruClm
            // 
            this.HizmetTuruClm.DataPropertyName = "HizmetTuru";
            this.HizmetTuruClm.DisplayField = "Adi";
            this.HizmetTuruClm.HeaderText = "Hizmet Türü";
            this.HizmetTuruClm.Name = "HizmetTuruClm";
            this.HizmetTuruClm.SearchProperty = "Adi";
            this.HizmetTuruClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.HizmetTuruClm.Width = 200;
            // 
            // HTHesapPlaniClm
            // 
            this.HTHesapPlaniClm.DataPropertyName = "HesapPlani";
            this.HTHesapPlaniClm.DisplayField = "KisaAciklama";
            this.HTHesapPlaniClm.HeaderText = "Hesap Planı";
            this.HTHesapPlaniClm.Name = "HTHesapPlaniClm";
            this.HTHesapPlaniClm.SearchProperty = "Adi,Kodu";
            this.HTHesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HTHesapPlaniClm.Width = 150;
            // 
            // UnvanClm
            // 
            this.UnvanClm.DataPropertyName = "Grubu.Adi";
            this.UnvanClm.Editable = false;
            this.UnvanClm.HeaderText = "Grubu";
            this.UnvanClm.Name = "UnvanClm";
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.Editable = false;
            this.IDClm.HeaderText = "ID";
            this.IDClm.Name = "IDClm";
            this.IDClm.Visible = false;
            // 
            // TamAdiClm
            // 
            this.TamAdiClm.DataPropertyName = "TamAdi";
            this.TamAdiClm.Editable = false;
            this.TamAdiClm.HeaderText = "Adı ve Soyadı";
            this.TamAdiClm.Name = "TamAdiClm";
            this.TamAdiClm.Width = 180;
            // 
            // HesapPlaniClm
            // 
            this.HesapPlaniClm.DataPropertyName = "HesapPlani";
            this.HesapPlaniClm.DisplayField = "KisaAciklama";
            this.HesapPlaniClm.HeaderText = "Maaş Hesap Planı";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.SearchProperty = "Adi,Kodu";
            this.HesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HesapPlaniClm.Width = 200;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGrid1.AramaYapilsin = true;
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.UnvanClm,
            this.TamAdiClm,
            this.HesapPlaniClm,
            this.AvansHesapPlaniClm,
            this.Tutar,
            this.HakedisHesabicLM});
            this.zEditGrid1.Location = new System.Drawing.Point(1, 56);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(611, 386);
            this.zEditGrid1.TabIndex = 0;
            // 
            // zEditGridHizmetTuru
            // 
            this.zEditGridHizmetTuru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGridHizmetTuru.AramaYapilsin = true;
            this.zEditGridHizmetTuru.AutoGenerateIptalColumn = true;
            this.zEditGridHizmetTuru.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridHizmetTuru.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HizmetTuruClm,
            this.HTHesapPlaniClm});
            this.zEditGridHizmetTuru.Location = new System.Drawing.Point(617, 267);
            this.zEditGridHizmetTuru.Name = "zEditGridHizmetTuru";
            this.zEditGridHizmetTuru.Size = new System.Drawing.Size(394, 176);
            this.zEditGridHizmetTuru.TabIndex = 1;
            this.zEditGridHizmetTuru.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridHizmetTuru_SelectBefore);
            // 
            // zLabel1
            // 
            this.zLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(617, 251);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(154, 13);
            this.zLabel1.TabIndex = 2;
            this.zLabel1.Text = "Hizmet Türü Hesap Planı İlişkisi";
            // 
            // zEditGridHizmet
            // 
            this.zEditGridHizmet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGridHizmet.AramaYapilsin = true;
            this.zEditGridHizmet.AutoGenerateIptalColumn = true;
            this.zEditGridHizmet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridHizmet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HizmetClm,
            this.HHesapPlaniClm});
            this.zEditGridHizmet.Location = new System.Drawing.Point(620, 462);
            this.zEditGridHizmet.Name = "zEditGridHizmet";
            this.zEditGridHizmet.Size = new System.Drawing.Size(391, 153);
            this.zEditGridHizmet.TabIndex = 3;
            // 
            // zLabel2
            // 
            this.zLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(617, 446);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(154, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "Hizmet Hesap Planı İlişkisi";
            // 
            // zLabel3
            // 
            this.zLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(617, 53);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(154, 13);
            this.zLabel3.TabIndex = 5;
            this.zLabel3.Text = "Hizmet Türü Hesap Planı İlişkisi";
            // 
            // zEditGridHizmetTuruUstGrubu
            // 
            this.zEditGridHizmetTuruUstGrubu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGridHizmetTuruUstGrubu.AramaYapilsin = true;
            this.zEditGridHizmetTuruUstGrubu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridHizmetTuruUstGrubu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HizmetTuruUstGrubuClm,
            this.HTGHesapPlaniClm});
            this.zEditGridHizmetTuruUstGrubu.Location = new System.Drawing.Point(617, 69);
            this.zEditGridHizmetTuruUstGrubu.Name = "zEditGridHizmetTuruUstGrubu";
            this.zEditGridHizmetTuruUstGrubu.Size = new System.Drawing.Size(394, 179);
            this.zEditGridHizmetTuruUstGrubu.TabIndex = 6;
            this.zEditGridHizmetTuruUstGrubu.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridHizmetTuruUstGrubu_SelectBefore);
            // 
            // zCommandtumGruplariYukle
            // 
            this.zCommandtumGruplariYukle.Name = "zCommandtumGruplariYukle";
            this.zCommandtumGruplariYukle.ParentForm = this;
            this.zCommandtumGruplariYukle.Tag = null;
            this.zCommandtumGruplariYukle.Text = "Seçili Personele Tüm Hizmet Üst Gruplarını Yükle";
            // 
            // zCommandHesapOlustur
            // 
            this.zCommandHesapOlustur.Name = "zCommandHesapOlustur";
            this.zCommandHesapOlustur.ParentForm = this;
            this.zCommandHesapOlustur.Tag = null;
            this.zCommandHesapOlustur.Text = "Hesap Oluştur";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(128, 19);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(44, 13);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "zLabel4";
            // 
            // PersonelEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zEditGridHizmetTuruUstGrubu);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zEditGridHizmet);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zEditGridHizmetTuru);
            this.Controls.Add(this.zEditGrid1);
            this.Name = "PersonelEditForm";
            this.Text = "Personeller";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TamAdiClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn HesapPlaniClm;
        /// <summary>
        /// Bound to the nested path Grubu.Adi and not editable, with the header Grubu.
        /// </summary>
        private CoreControls.Controls.Grid.ZTextBoxColumn UnvanClm;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridHizmetTuru;
        private CoreControls.Controls.Grid.ZSelectTextColumn HizmetTuruClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn HTHesapPlaniClm;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridHizmet;
        private CoreControls.Controls.Grid.ZSelectTextColumn HHesapPlaniClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn HizmetClm;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridHizmetTuruUstGrubu;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.Grid.ZSelectTextColumn HizmetTuruUstGrubuClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn HTGHesapPlaniClm;
        private CoreControls.Controls.Comm.ZCommand zCommandtumGruplariYukle;
        /// <summary>
        /// Bound to Maas and shown with Scale 0.
        /// </summary>
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn Tutar;
        private CoreControls.Controls.Comm.ZCommand zCommandHesapOlustur;
        private CoreControls.Controls.Grid.ZSelectTextColumn AvansHesapPlaniClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn HakedisHesabicLM;
        /// <summary>
        /// Holds the current employee's Adi once a row is selected. Until then it shows its
        /// designer text.
        /// </summary>
        private CoreControls.Controls.ZLabel zLabel4;
        #endregion
        #endregion


    }
}
