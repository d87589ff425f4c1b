/*
 * Edits one OlumBildirimi record. The single-value controls bind through zEntitySourceGenel by
 * FieldName, while InitForm binds zEditGridOlumNedenleri to the record's OlumNedenleri collection.
 * SelectBefore handlers fill the lookup lists for OlumYeri, AnneOlumuDurumu and the OlumNedeniTuru
 * column just before each selection opens. CurrentEntity has to be set before InitForm or Caption
 * runs, since both read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using Core.Model;
using static Core.Model.Utility;
using ZaltaRio.Forms.Muhasebe.Tanimlama;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.DoktorIslem;

namespace ZaltaRio.Forms.DoktorFormlari
{
    public class OlumBildirimiEditForm : EditForm
    {
        private System.ComponentModel.IContainer components;
        private ZNumericTextBox zNumericTextBox1;
        private ZLabel zLabel6;
        private ZDateTimeBox zDateTimeBox2;
        private ZLabel zLabel2;
        private ZLabel zLabel10;
        private ZEditGrid zEditGridOlumNedenleri;
        private ZSelectedTextBox zSelectedTextBox3;
        private ZSelectedTextBox zSelectedTextBox2;
        private ZSelectedTextBox zSelectedTextBoxCinsiyet;
        private ZDateTimeBox zDateTimeBox1;
        private ZLabel zLabel8;
        private ZLabel zLabel5;
        private ZLabel zLabel4;
        private ZLabel zLabel3;
        private ZLabel zLabel1;
        private ZDateTimeBox zDateTimeBox3;
        private ZLabel zLabel7;
        private ZSelectedTextBox zSelectedTextBoxOlumYeri;
        private ZSelectedTextBox zSelectedTextBoxAnneOlumDurumu;
        private ZLabel zLabel9;
        ZSelectTextColumn OlumNedeniTuruClm;
        ZSelectTextColumn OlumNedeniTanisiClm;

        public OlumBildirimiEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives a typed view over base.CurrentEntity. The cast throws if the base holds any other
        /// entity type.
        /// </summary>
        public OlumBildirimi CurrentEntity { get { return (OlumBildirimi)base.CurrentEntity; } set { base.CurrentEntity = value; } }

        /// <summary>
        /// The window caption is the patient's TamAdi, so a record whose Hasta is null throws here.
        /// </summary>
        protected override string Caption { get { return CurrentEntity.Hasta.TamAdi; } }

        public override void InitForm()
        {
            base.InitForm();
            // The grid edits the entity's own OlumNedenleri collection. If CurrentEntity is
            // replaced after InitForm, this call has to run again for the grid to show the new
            // record's list.
            zEditGridOlumNedenleri.SetBingingList(CurrentEntity.OlumNedenleri);
        }


        private void zSelectedTextBoxOlumYeri_SelectBefore(object sender, BeforeSelectEvent e)
        {
            // Reads the list from Service again on every selection, so the choices are not kept
            // between openings.
            e.SelectParameter.DefaultList = Service.ReadCollection<SbtOlumYeri>(false, false);
        }

        private void zSelectedTextBoxAnneOlumDurumu_SelectBefore(object sender, BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Service.ReadCollection<SbtAnneOlumDurumu>(false, false);
        }

        private void zEditGridOlumNedenleri_SelectBefore(object sender, BeforeSelectEvent e)
        {
            // One grid event serves every column, so the sender is compared with the column.
            // OlumNedeniTanisiClm gets no DefaultList from this handler.
            if (sender.Equals(OlumNedeniTuruClm))
            {
                e.SelectParameter.DefaultList = Service.ReadCollection<SbtOlumNedeniTuru>(false, false);
            }
        }


        #region Windows Form Designer generated code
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
            this.OlumNedeniTuruClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.OlumNedeniTanisiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zNumericTextBox1 = new CoreControls.Controls.ZNumericTextBox();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zEditGridOlumNedenleri = new CoreControls.Controls.Grid.ZEditGrid();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBoxCinsiyet = new CoreControls.Controls.ZSelectedTextBox();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox3 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxOlumYeri = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBoxAnneOlumDurumu = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // OlumNedeniTuruClm
            // 
            this.OlumNedeniTuruClm.DataPropertyName = "OlumNedeniTuru";
            this.OlumNedeniTuruClm.DisplayField = "Adi";
            this.OlumNedeniTuruClm.HeaderText = "Ölüm Nedeni Türü";
            this.OlumNedeniTuruClm.Name = "OlumNedeniTuruClm";
            this.OlumNedeniTuruClm.SearchProperty = "Adi";
            this.OlumNedeniTuruClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            // 
            // OlumNedeniTanisiClm
            // 
            this.OlumNedeniTanisiClm.DataPropertyName = "OlumNedeniTanisi";
            this.OlumNedeniTanisiClm.DisplayField = "KisaAciklama";
            this.OlumNedeniTanisiClm.HeaderText = "Ölüm Nedeni Teşhisi";
            this.OlumNedeniTanisiClm.Name = "OlumNedeniTanisiClm";
            this.OlumNedeniTanisiClm.SearchProperty = "Adi,Kodu";
            this.OlumNedeniTanisiClm.SelectedListForm = "ZaltaRio.Forms.TaniListForm";
            this.OlumNedeniTanisiClm.Width = 270;
            // 
            // zNumericTextBox1
            // 
            this.zNumericTextBox1.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox1.FieldName = "DogumSirasi";
            this.zNumericTextBox1.Location = new System.Drawing.Point(171, 112);
            this.zNumericTextBox1.Name = "zNumericTextBox1";
            this.zNumericTextBox1.NumericValue = 1;
            this.zNumericTextBox1.Size = new System.Drawing.Size(29, 19);
            this.zNumericTextBox1.TabIndex = 2;
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(17, 118);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(120, 13);
            this.zLabel6.TabIndex = 59;
            this.zLabel6.Text = "Bebek İse Doğum Sırası";
            // 
            // zDateTimeBox2
            // 
            this.zDateTimeBox2.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox2.FieldName = "IslemZamani";
            this.zDateTimeBox2.Location = new System.Drawing.Point(171, 162);
            this.zDateTimeBox2.Name = "zDateTimeBox2";
            this.zDateTimeBox2.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox2.TabIndex = 4;
            this.zDateTimeBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.ZamanliFormat;
            this.zDateTimeBox2.Value = new System.DateTime(0L);
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(17, 168);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(69, 13);
            this.zLabel2.TabIndex = 58;
            this.zLabel2.Text = "İşlem Zamanı";
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(394, 46);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(79, 13);
            this.zLabel10.TabIndex = 57;
            this.zLabel10.Text = "Ölüm Nedenleri";
            // 
            // zEditGridOlumNedenleri
            // 
            this.zEditGridOlumNedenleri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridOlumNedenleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OlumNedeniTuruClm,
            this.OlumNedeniTanisiClm});
            this.zEditGridOlumNedenleri.Location = new System.Drawing.Point(397, 62);
            this.zEditGridOlumNedenleri.Name = "zEditGridOlumNedenleri";
            this.zEditGridOlumNedenleri.Size = new System.Drawing.Size(417, 224);
            this.zEditGridOlumNedenleri.TabIndex = 9;
            this.zEditGridOlumNedenleri.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridOlumNedenleri_SelectBefore);
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox3.DisplayField = "TamAdi";
            this.zSelectedTextBox3.FieldName = "Doktor";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(171, 187);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SearchProperty = "Adi";
            this.zSelectedTextBox3.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox3.TabIndex = 5;
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "TamAdi";
            this.zSelectedTextBox2.FieldName = "Hasta";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(171, 62);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Adi,Soyadi,HASTA_ID,TCKimlikNo";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.HastaListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox2.TabIndex = 0;
            // 
            // zSelectedTextBoxCinsiyet
            // 
            this.zSelectedTextBoxCinsiyet.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxCinsiyet.DisplayField = "Adi";
            this.zSelectedTextBoxCinsiyet.FieldName = "Cinsiyeti";
            this.zSelectedTextBoxCinsiyet.Location = new System.Drawing.Point(171, 136);
            this.zSelectedTextBoxCinsiyet.Name = "zSelectedTextBoxCinsiyet";
            this.zSelectedTextBoxCinsiyet.NullText = "<Boş>";
            this.zSelectedTextBoxCinsiyet.SearchProperty = "Adi";
            this.zSelectedTextBoxCinsiyet.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxCinsiyet.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBoxCinsiyet.TabIndex = 3;
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "DogumTarihi";
            this.zDateTimeBox1.Location = new System.Drawing.Point(171, 88);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 1;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ZamanliFormat;
            this.zDateTimeBox1.Value = new System.DateTime(0L);
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(17, 193);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(108, 13);
            this.zLabel8.TabIndex = 56;
            this.zLabel8.Text = "Teşhisi Koyan Doktor";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(17, 247);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(52, 13);
            this.zLabel5.TabIndex = 55;
            this.zLabel5.Text = "Ölüm Yeri";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(17, 69);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(90, 13);
            this.zLabel4.TabIndex = 54;
            this.zLabel4.Text = "Hasta Veya Anne";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(17, 143);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(96, 13);
            this.zLabel3.TabIndex = 53;
            this.zLabel3.Text = "Bebek İse Cinsiyeti";
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(17, 94);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(121, 13);
            this.zLabel1.TabIndex = 52;
            this.zLabel1.Text = "Bebek İse Doğum Tarihi";
            // 
            // zDateTimeBox3
            // 
            this.zDateTimeBox3.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox3.FieldName = "olumTarihi";
            this.zDateTimeBox3.Location = new System.Drawing.Point(171, 214);
            this.zDateTimeBox3.Name = "zDateTimeBox3";
            this.zDateTimeBox3.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox3.TabIndex = 6;
            this.zDateTimeBox3.TarihFormati = CoreControls.Controls.DateTimeFormat.ZamanliFormat;
            this.zDateTimeBox3.Value = new System.DateTime(0L);
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(17, 220);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(69, 13);
            this.zLabel7.TabIndex = 61;
            this.zLabel7.Text = "Ölüm Zamanı";
            // 
            // zSelectedTextBoxOlumYeri
            // 
            this.zSelectedTextBoxOlumYeri.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxOlumYeri.DisplayField = "Adi";
            this.zSelectedTextBoxOlumYeri.FieldName = "OlumYeri";
            this.zSelectedTextBoxOlumYeri.Location = new System.Drawing.Point(171, 240);
            this.zSelectedTextBoxOlumYeri.Name = "zSelectedTextBoxOlumYeri";
            this.zSelectedTextBoxOlumYeri.NullText = "<Boş>";
            this.zSelectedTextBoxOlumYeri.SearchProperty = "Adi";
            this.zSelectedTextBoxOlumYeri.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxOlumYeri.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBoxOlumYeri.TabIndex = 7;
            this.zSelectedTextBoxOlumYeri.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxOlumYeri_SelectBefore);
            // 
            // zSelectedTextBoxAnneOlumDurumu
            // 
            this.zSelectedTextBoxAnneOlumDurumu.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxAnneOlumDurumu.DisplayField = "Adi";
            this.zSelectedTextBoxAnneOlumDurumu.FieldName = "AnneOlumuDurumu";
            this.zSelectedTextBoxAnneOlumDurumu.Location = new System.Drawing.Point(171, 266);
            this.zSelectedTextBoxAnneOlumDurumu.Name = "zSelectedTextBoxAnneOlumDurumu";
            this.zSelectedTextBoxAnneOlumDurumu.NullText = "<Boş>";
            this.zSelectedTextBoxAnneOlumDurumu.SearchProperty = "Adi";
            this.zSelectedTextBoxAnneOlumDurumu.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxAnneOlumDurumu.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBoxAnneOlumDurumu.TabIndex = 8;
            this.zSelectedTextBoxAnneOlumDurumu.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxAnneOlumDurumu_SelectBefore);
            // 
            // zLabel9
            // 
            this.zLabel9.Location = new System.Drawing.Point(17, 273);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(105, 13);
            this.zLabel9.TabIndex = 63;
            this.zLabel9.Text = "Anne Ölümü Durumu";
            // 
            // OlumBildirimiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 317);
            this.Controls.Add(this.zSelectedTextBoxAnneOlumDurumu);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zSelectedTextBoxOlumYeri);
            this.Controls.Add(this.zDateTimeBox3);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zNumericTextBox1);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zDateTimeBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zEditGridOlumNedenleri);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zSelectedTextBoxCinsiyet);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel1);
            this.Name = "OlumBildirimiEditForm";
            this.Text = "Ölüm Bildirimi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
