/*
 * Shows per-account debit and credit totals over the chart of accounts. The search command builds
 * a parameterised SQL query from an optional account-code range and date range. It rolls child
 * totals up into their parent accounts, optionally filters the rows by the checked boxes, and
 * binds the result to the grid. The print command passes whatever the grid currently holds, the
 * shared parameter object and header texts to an RDLC report viewer, so printing reflects the last
 * search. The designer links the two buttons to the two commands and makes the search command the
 * form's accept command.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Forms;

using Core.Model;
using Core.Model.Db;
using static Core.Model.Utility;

using CoreControls.Controls.Grid;
using CoreControls.Controls.Comm;

using NordeZa.Entity.Muhasebe;
using NordeZa.Entity;
using CoreControls.Forms.ReportViewer;
using NordeZa.Entity.Muhasebe.Raporlama;

namespace ZaltaRio.Forms.Muhasebe.Raporlar
{
    public class HesapPlaniRaporForm : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private ZListGrid zListGrid1;
        private ZTextBoxColumn KoduClm;
        private ZTextBoxColumn AdiClm;
        private ZCurrencyBoxColumn BorcTutariClm;
        private ZCurrencyBoxColumn AlacakTutariClm;
        private ZCurrencyBoxColumn BakiyeBorcTutariClm;
        private ZCurrencyBoxColumn BakiyeAlacakTutariClm;
        private ZLabel zLabel1;
        private ZSelectedTextBox zSelectedTextBoxHesap1;
        private ZSelectedTextBox zSelectedTextBoxHesap2;
        private ZLabel zLabel2;
        private ZCommand zCommandAra;
        private ZButton zButton1;
        private ZButton zButton2;
        private ZCommand zCommandYazdir;
        private ZDateTimeGroupBox zDateTimeGroupBox1;
        private ZCheckBox zCheckBoxAlacakBakiye;
        private ZCheckBox zCheckBoxBorcBakiye;
        private ZCheckBox zCheckBoxAlacak;
        private ZCheckBox zCheckBoxBorc;
        private ZCurrencyBoxColumn column3;
        private ZTextBoxColumn column1;
        private ZTextBoxColumn column2;
        private ZCurrencyBoxColumn column5;
        private ZCurrencyBoxColumn column6;
        private ZCurrencyBoxColumn column4;
       
        #region Constructor
        public HesapPlaniRaporForm()
        {
            InitializeComponent();
        }
        #endregion
        #region AfterInitialize
        /// <summary>
        /// Runs the base initialization first, then subscribes the handlers to the commands that
        /// InitializeComponent created in the constructor.
        /// </summary>
        public override void AfterInitialize()
        {   
            base.AfterInitialize();
            zCommandAra.Execute += new EventHandler(zCommandAra_Execute);            
            zCommandYazdir.Execute += new EventHandler(zCommandYazdir_Execute);            
        }
        #endregion

        #region zCommandYazdir_Execute
        private void zCommandYazdir_Execute(object sender, EventArgs e)
        {
            string strTarihAraligi = "";
            string strHesapAraligi = "";
  
            // When the date group box is empty the header reads "Tümü"; otherwise both dates are
            // shown in short date format.
            if (!zDateTimeGroupBox1.IsNull)
                strTarihAraligi = zDateTimeGroupBox1.Tarih1.ToShortDateString() + " - " + zDateTimeGroupBox1.Tarih2.ToShortDateString();
            else
                strTarihAraligi = "Tümü";

            // With both codes, for example "100" and "199", the header becomes "100 - 199"; only
            // the first gives "100 - ", only the second gives "199", and neither gives "Tümü".
            if (!string.IsNullOrEmpty(zSelectedTextBoxHesap1.Text))
                strHesapAraligi = zSelectedTextBoxHesap1.Text + " - ";

            if (!string.IsNullOrEmpty(zSelectedTextBoxHesap2.Text))
                strHesapAraligi += zSelectedTextBoxHesap2.Text;

            if (string.IsNullOrEmpty(strHesapAraligi))
                strHesapAraligi = "Tümü";

            // Wraps the single shared parameter object in a one-item list so the report can bind
            // it like any other data source.
            BindingSource parametreBindingSource = new BindingSource();
            EntityList<NordeZa.Entity.Muhasebe.Parametre> parametreList = new EntityList<NordeZa.Entity.Muhasebe.Parametre>(1);
            parametreList.Add(NordeZa.Entity.Bellek.Parametre);
            parametreBindingSource.DataSource = parametreList.BindingList;


            ZReportViewer report = new ZReportViewer();
            // The data source names pair with the binding sources by position, so both arrays must
            // keep the same order; the first source is the list bound by the last search.
            report.SetReportParameters(
                NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "GenelMizan.rdlc",
                new BindingSource[]{
                        zListGrid1.DataSource,parametreBindingSource},
                        new string[]{"NordeZa_Entity_Muhasebe_Raporlama_RaporHesapPlani",
                            "NordeZa_Entity_Muhasebe_Raporlama_Parametre"},
                new RaporParametresi[]{ 
                            new RaporParametresi("Kullanici",Core.Model.Utility.Service.AktifKullanici.UserName),
                            new RaporParametresi("TarihAraligi",strTarihAraligi),
                            new RaporParametresi("HesapAraligi",strHesapAraligi)});
            report.ShowDialog();
        }
        #endregion

        #region zCommandAra_Execute
        /// <summary>
        /// Builds the query text and its parameters from the form's inputs, runs it, adds child
        /// account totals into their parents, applies the checkbox filter and binds the rows to the
        /// grid.
        /// </summary>
        private void zCommandAra_Execute(object sender, EventArgs e)
        {
            string where = "";
            string where2 = "";
            DataParameterCollection parameters = new DataParameterCollection();

            // The code bounds go into the outer where on the account rows; the second clause
            // starts with " where " when the first bound is missing and " and " otherwise.
            if (!string.IsNullOrEmpty(zSelectedTextBoxHesap1.Text))
            {
                where += "where Kodu >= @pKodu1";
                parameters.Add("pKodu1", zSelectedTextBoxHesap1.Text);
            }


            if (!string.IsNullOrEmpty(zSelectedTextBoxHesap2.Text))
            {
                if (!string.IsNullOrEmpty(where))
                    where += " and ";
                else
                    where += " where ";

                where += " Kodu <= @pKodu2 ";


                parameters.Add("pKodu2", zSelectedTextBoxHesap2.Text);
            }

            // These conditions are spliced in right after the inner join's ON clause, so they
            // narrow which posting lines join to each account. The right join still returns every
            // account in the code range, even one with no lines in the period. DateTime.MinValue
            // marks an unset bound.
            if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
            {
                where2 += " and fis.Tarih >= @pTarih1 ";

                parameters.Add("pTarih1", zDateTimeGroupBox1.Tarih1);
            }

            if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
            {
                where2 += " and fis.Tarih <= @pTarih2 ";

                parameters.Add("pTarih2", zDateTimeGroupBox1.Tarih2);
            }

            
            string having = "";
            
            // Built alongside the having text: the first checked box creates the filter, and later
            // boxes are chained onto it through Veya. With no box checked the filter stays null
            // and every row is kept.
            Filtre filter = null;

            if (zCheckBoxBorc.Checked)
            {
                if (!string.IsNullOrEmpty(having))
                    having += " and ";
                else
                    having += " having ";

                having += " Sum(f.BorcTutari) != 0 ";
                
                if (filter == null)
                    filter = new Filtre("BorcTutari", FiltreTipleri.Buyuk, 0);
               else
                    filter.Veya("BorcTutari", FiltreTipleri.Buyuk, 0);
            }

            if (zCheckBoxAlacak.Checked)
            {
                if (!string.IsNullOrEmpty(having))
                    having += " and ";
                else
                    having += " having ";

                having += " Sum(f.AlacakTutari) != 0 ";
                
                if (filter == null)
                    filter = new Filtre("AlacakTutari", FiltreTipleri.Buyuk, 0);
                else
                    filter.Veya("AlacakTutari", FiltreTipleri.Buyuk, 0);
            }

            if (zCheckBoxBorcBakiye.Checked)
            {
                if (!string.IsNullOrEmpty(having))
                    having += " and ";
                else
                    having += " having ";

                having += " Sum(isnull(f.BorcTutari,0) - isnull(f.AlacakTutari,0)) > 0 ";
                
                if (filter == null)
                    filter = new Filtre("BakiyeBorcTutari", FiltreTipleri.Buyuk, 0);
                else
                    filter.Veya("BakiyeBorcTutari", FiltreTipleri.Buyuk, 0);
            }

            if (zCheckBoxAlacakBakiye.Checked)
            {
                if (!string.IsNullOrEmpty(having))
                    having += " and ";
                else
                    having += " having ";

                having += " Sum(isnull(f.AlacakTutari,0) - isnull(f.BorcTutari,0)) > 0 ";
                
                if (filter == null)
                    filter = new Filtre("BakiyeAlacakTutari", FiltreTipleri.Buyuk, 0);
                else
                    filter.Veya("BakiyeAlacakTutari", FiltreTipleri.Buyuk, 0);
            }



            having = "";


            // Groups the joined posting lines per account and orders by Kodu; the rollup below
            // depends on this order placing sub-accounts after their parent.
            string commText = @"SELECT 
                            hp.ID,hp.UstHesap_ID,hp.Kodu,hp.Adi,
                            Sum(f.BorcTutari) as BorcTutari ,
                            Sum(f.AlacakTutari) as AlacakTutari ,
                            Sum(isnull(f.BorcTutari,0) - isnull(f.AlacakTutari,0)) as BorcBakiye,
                            Sum(isnull(f.AlacakTutari,0) - isnull(f.BorcTutari,0)) as AlacakBakiye
                            FROM 
                            MuhasebeFisiSatiri2008 f (NoLock) inner join 
                            MuhasebeFisi2008 fis (NoLock) on fis.ID = f.MuhasebeFisi_ID
                             " + where2 + @" 
                            right join HesapPlani2008 hp (NoLock) on f.HesapPlani_ID = hp.ID                            
                            " + where + @"
                            group by hp.ID,hp.UstHesap_ID,hp.Kodu,hp.Adi
                             " + having + @" 
                            order by hp.Kodu";

            EntityList<RaporHesapPlani> hesapPlaniList = Core.Model.Service.RunCustomQuery<RaporHesapPlani>(commText, parameters);

            Dictionary<long, decimal> borcList = new Dictionary<long, decimal>();
            Dictionary<long, decimal> alacakList = new Dictionary<long, decimal>();
            // Walks the rows from last to first, so each account is reached only after the rows
            // after it have added their totals to its entry. For example, with parent P (ID 1) and
            // child C (ID 2, UstHesap_ID 1, debit 100, credit 40), C adds 100 and 40 under key 1.
            // When P is reached, its totals become 100 and 40, and these are then passed on under
            // P's own UstHesap_ID.
            for (int i = hesapPlaniList.Count - 1; i >= 0; i--)
            {
                // Once sub-accounts have contributed, the row's queried sums are replaced by the
                // accumulated totals.
                if (borcList.ContainsKey(hesapPlaniList.mainList[i].ID))
                {
                    hesapPlaniList.mainList[i].BorcTutari = borcList[hesapPlaniList.mainList[i].ID];
                    hesapPlaniList.mainList[i].AlacakTutari = alacakList[hesapPlaniList.mainList[i].ID];
                }

                // Adds this row's totals, which may already be rolled up, to its parent's entry,
                // creating the entry on the first child.
                if (borcList.ContainsKey(hesapPlaniList.mainList[i].UstHesap_ID))
                    borcList[hesapPlaniList.mainList[i].UstHesap_ID] = borcList[hesapPlaniList.mainList[i].UstHesap_ID] + hesapPlaniList.mainList[i].BorcTutari;
                else
                    borcList.Add(hesapPlaniList.mainList[i].UstHesap_ID, hesapPlaniList.mainList[i].BorcTutari);

                if (alacakList.ContainsKey(hesapPlaniList.mainList[i].UstHesap_ID))
                    alacakList[hesapPlaniList.mainList[i].UstHesap_ID] = alacakList[hesapPlaniList.mainList[i].UstHesap_ID] + hesapPlaniList.mainList[i].AlacakTutari;
                else
                    alacakList.Add(hesapPlaniList.mainList[i].UstHesap_ID, hesapPlaniList.mainList[i].AlacakTutari);
            }
            borcList.Clear();
            alacakList.Clear();
                        
            // Filtering runs after the rollup, so parent rows are judged on their rolled-up
            // totals, and removing a row no longer changes any parent.
            if (filter != null)
                hesapPlaniList.Filtrele(filter);            
                        
            // The print command reads the grid's DataSource, so this binding is what a later print
            // shows.
            zListGrid1.SetBingingList<RaporHesapPlani>(hesapPlaniList);
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Container-owned components are released only on an explicit dispose, not during
            // finalization; base cleanup always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.KoduClm = new ZTextBoxColumn();
            this.AdiClm = new ZTextBoxColumn();
            this.BorcTutariClm = new ZCurrencyBoxColumn();
            this.AlacakTutariClm = new ZCurrencyBoxColumn();
            this.BakiyeBorcTutariClm = new ZCurrencyBoxColumn();
            this.BakiyeAlacakTutariClm = new ZCurrencyBoxColumn();
            this.zListGrid1 = new ZListGrid();
            this.zLabel1 = new ZLabel();
            this.zLabel2 = new ZLabel();
            this.zCommandAra = new ZCommand();
            this.zButton1 = new ZButton();
            this.zCommandYazdir = new ZCommand();
            this.zButton2 = new ZButton();
            this.zDateTimeGroupBox1 = new ZDateTimeGroupBox();
            this.zCheckBoxBorc = new ZCheckBox();
            this.zCheckBoxAlacak = new ZCheckBox();
            this.zCheckBoxBorcBakiye = new ZCheckBox();
            this.zCheckBoxAlacakBakiye = new ZCheckBox();
            this.zSelectedTextBoxHesap2 = new ZSelectedTextBox();
            this.zSelectedTextBoxHesap1 = new ZSelectedTextBox();
            this.column3 = new ZCurrencyBoxColumn();
            this.column1 = new ZTextBoxColumn();
            this.column2 = new ZTextBoxColumn();
            this.column5 = new ZCurrencyBoxColumn();
            this.column6 = new ZCurrencyBoxColumn();
            this.column4 = new ZCurrencyBoxColumn();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAra);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYazdir);
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.Editable = false;
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            
            this.KoduClm.Width = 200;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.Editable = false;
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            
            this.AdiClm.Width = 300;
            // 
            // BorcTutariClm
            // 
            this.BorcTutariClm.DataPropertyName = "BorcTutari";
            this.BorcTutariClm.Editable = false;
            this.BorcTutariClm.HeaderText = "Borç Tutarı";
            this.BorcTutariClm.Name = "BorcTutariClm";
            this.BorcTutariClm.Scale = 2;
            
            this.BorcTutariClm.Width = 120;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.Editable = false;
            this.AlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            
            this.AlacakTutariClm.Width = 120;
            // 
            // BakiyeBorcTutariClm
            // 
            this.BakiyeBorcTutariClm.DataPropertyName = "BakiyeBorcTutari";
            this.BakiyeBorcTutariClm.Editable = false;
            this.BakiyeBorcTutariClm.HeaderText = "Bakiye Borç Tutarı";
            this.BakiyeBorcTutariClm.Name = "BakiyeBorcTutariClm";
            this.BakiyeBorcTutariClm.Scale = 2;
            
            this.BakiyeBorcTutariClm.Width = 120;
            // 
            // BakiyeAlacakTutariClm
            // 
            this.BakiyeAlacakTutariClm.DataPropertyName = "BakiyeAlacakTutari";
            this.BakiyeAlacakTutariClm.Editable = false;
            this.BakiyeAlacakTutariClm.HeaderText = "Bakiye Alacak Tutarı";
            this.BakiyeAlacakTutariClm.Name = "BakiyeAlacakTutariClm";
            this.BakiyeAlacakTutariClm.Scale = 2;
            
            this.BakiyeAlacakTutariClm.Width = 120;
            // 
            // zListGrid1
            // 
            this.zListGrid1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right;
            this.zListGrid1.AramaYapilsin = true;
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KoduClm,
            this.AdiClm,
            this.BorcTutariClm,
            this.AlacakTutariClm,
            this.BakiyeBorcTutariClm,
            this.BakiyeAlacakTutariClm});
            this.zListGrid1.Location = new System.Drawing.Point(0, 104);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.ReadOnly = true;
            this.zListGrid1.Size = new System.Drawing.Size(1018, 639);
            this.zListGrid1.TabIndex = 0;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(21, 20);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(47, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Hesap 1";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(21, 41);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(47, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Hesap 2";
            // 
            // zCommandAra
            // 
            this.zCommandAra.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandAra.Name = "zCommandAra";
            this.zCommandAra.ParentForm = this;
            this.zCommandAra.Tag = null;
            this.zCommandAra.Text = "Göster";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandAra;
            this.zButton1.Location = new System.Drawing.Point(663, 2);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(92, 34);
            this.zButton1.TabIndex = 5;
            // 
            // zCommandYazdir
            // 
            this.zCommandYazdir.IconImage = global::ZaltaRio.Properties.Resources.print;
            this.zCommandYazdir.Name = "zCommandYazdir";
            this.zCommandYazdir.ParentForm = this;
            this.zCommandYazdir.Tag = null;
            this.zCommandYazdir.Text = "Yazdır";
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandYazdir;
            this.zButton2.Location = new System.Drawing.Point(817, 2);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(97, 34);
            this.zButton2.TabIndex = 10;
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Baslik = "Tarih Aralığı Belirtiniz";
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(439, 0);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(218, 98);
            this.zDateTimeGroupBox1.TabIndex = 11;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.GunAy;
            // 
            // zCheckBoxBorc
            // 
            this.zCheckBoxBorc.LabelText = "Borç != 0";
            this.zCheckBoxBorc.Location = new System.Drawing.Point(24, 59);
            this.zCheckBoxBorc.Name = "zCheckBoxBorc";
            this.zCheckBoxBorc.Size = new System.Drawing.Size(72, 20);
            this.zCheckBoxBorc.TabIndex = 12;
            // 
            // zCheckBoxAlacak
            // 
            this.zCheckBoxAlacak.LabelText = "Alacak != 0";
            this.zCheckBoxAlacak.Location = new System.Drawing.Point(97, 59);
            this.zCheckBoxAlacak.Name = "zCheckBoxAlacak";
            this.zCheckBoxAlacak.Size = new System.Drawing.Size(83, 20);
            this.zCheckBoxAlacak.TabIndex = 13;
            // 
            // zCheckBoxBorcBakiye
            // 
            this.zCheckBoxBorcBakiye.LabelText = "Borç Bakiye > 0";
            this.zCheckBoxBorcBakiye.Location = new System.Drawing.Point(181, 59);
            this.zCheckBoxBorcBakiye.Name = "zCheckBoxBorcBakiye";
            this.zCheckBoxBorcBakiye.Size = new System.Drawing.Size(104, 20);
            this.zCheckBoxBorcBakiye.TabIndex = 14;
            // 
            // zCheckBoxAlacakBakiye
            // 
            this.zCheckBoxAlacakBakiye.LabelText = "Alacak Bakiye > 0";
            this.zCheckBoxAlacakBakiye.Location = new System.Drawing.Point(291, 59);
            this.zCheckBoxAlacakBakiye.Name = "zCheckBoxAlacakBakiye";
            this.zCheckBoxAlacakBakiye.Size = new System.Drawing.Size(115, 20);
            this.zCheckBoxAlacakBakiye.TabIndex = 15;
            // 
            // zSelectedTextBoxHesap2
            // 
            this.zSelectedTextBoxHesap2.DisplayField = "Kodu";
            this.zSelectedTextBoxHesap2.Location = new System.Drawing.Point(89, 33);
            this.zSelectedTextBoxHesap2.Name = "zSelectedTextBoxHesap2";
            this.zSelectedTextBoxHesap2.NullText = "";
            this.zSelectedTextBoxHesap2.SearchProperty = "Adi,Kodu";
            this.zSelectedTextBoxHesap2.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBoxHesap2.Size = new System.Drawing.Size(271, 20);
            this.zSelectedTextBoxHesap2.TabIndex = 4;
            // 
            // zSelectedTextBoxHesap1
            // 
            this.zSelectedTextBoxHesap1.DisplayField = "Kodu";
            this.zSelectedTextBoxHesap1.Location = new System.Drawing.Point(89, 12);
            this.zSelectedTextBoxHesap1.Name = "zSelectedTextBoxHesap1";
            this.zSelectedTextBoxHesap1.NullText = "";
            this.zSelectedTextBoxHesap1.SearchProperty = "Adi,Kodu";
            this.zSelectedTextBoxHesap1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBoxHesap1.Size = new System.Drawing.Size(271, 20);
            this.zSelectedTextBoxHesap1.TabIndex = 2;
            // 
            // column3
            // 
            this.column3.Name = "column3";
            this.column3.Scale = 0;
            // 
            // column1
            // 
            this.column1.Name = "column1";
            // 
            // column2
            // 
            this.column2.Name = "column2";
            // 
            // column5
            // 
            this.column5.Name = "column5";
            this.column5.Scale = 0;
            // 
            // column6
            // 
            this.column6.Name = "column6";
            this.column6.Scale = 0;
            // 
            // column4
            // 
            this.column4.Name = "column4";
            this.column4.Scale = 0;
            // 
            // HesapPlaniRaporForm
            // 
            this.AcceptCommand = this.zCommandAra;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 743);
            this.Controls.Add(this.zCheckBoxAlacakBakiye);
            this.Controls.Add(this.zCheckBoxBorcBakiye);
            this.Controls.Add(this.zCheckBoxAlacak);
            this.Controls.Add(this.zCheckBoxBorc);
            this.Controls.Add(this.zDateTimeGroupBox1);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zSelectedTextBoxHesap2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zSelectedTextBoxHesap1);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zListGrid1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "HesapPlaniRaporForm";

            this.Text = "Mizan Dökümü";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
