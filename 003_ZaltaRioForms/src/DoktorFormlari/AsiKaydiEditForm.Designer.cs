#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls;
using System.Collections.Generic;
using NordeZa;
using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using Core.Model;
using static Core.Model.Utility;
using CoreControls;
using CoreControls.Controls.Grid;

#endregion

#region NameSpace ZaltaRio.Forms.DoktorFormlari

namespace ZaltaRio.Forms.DoktorFormlari
{
    #region Class AsiKaydiEditForm

    public class AsiKaydiEditForm : CoreControls.Forms.EditForm
    {
        #region Constructors (2) 

        /// <summary>
        /// AsiKaydiEditForm
        /// </summary>
        public AsiKaydiEditForm()
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// CurrentEntity
        /// </summary>
        public new NordeZa.Entity.DoktorIslem.AsiKaydi CurrentEntity
        {
            get { return (NordeZa.Entity.DoktorIslem.AsiKaydi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        protected override string Caption
        {
            get { return CurrentEntity.Hasta.TamAdi; }
        }

        #endregion Properties 

        #region Methods (4) 

        // Public Methods (1) 

        /// <summary>
        /// InitForm
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            zEditGridAsilar.SetBingingList(CurrentEntity.Asilar);
        }

        // Private Methods (1) 

        /// <summary>
        /// zEditGridAsilar_SelectBefore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zEditGridAsilar_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Fenromex.SbtAsi>(false, false);
        }

        /// <summary>
        /// zSelectedTextBoxCinsiyet_SelectBefore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zSelectedTextBoxCinsiyet_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Fenromex.SbtCinsiyet>(false, false);
        }

        // Protected Methods (1) 

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AsiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.LotNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zEditGridAsilar = new CoreControls.Controls.Grid.ZEditGrid();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBoxCinsiyet = new CoreControls.Controls.ZSelectedTextBox();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zNumericTextBox1 = new CoreControls.Controls.ZNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // AsiClm
            // 
            this.AsiClm.DataPropertyName = "Asi";
            this.AsiClm.DisplayField = "Adi";
            this.AsiClm.HeaderText = "Aşı";
            this.AsiClm.Name = "AsiClm";
            this.AsiClm.SearchProperty = "Adi";
            this.AsiClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.AsiClm.Width = 200;
            // 
            // LotNoClm
            // 
            this.LotNoClm.DataPropertyName = "LotNo";
            this.LotNoClm.HeaderText = "Lot No";
            this.LotNoClm.Name = "LotNoClm";
            this.LotNoClm.Width = 150;
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(397, 39);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(70, 13);
            this.zLabel10.TabIndex = 39;
            this.zLabel10.Text = "Yapılan Aşılar";
            // 
            // zEditGridAsilar
            // 
            this.zEditGridAsilar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridAsilar.Columns.AddRange(new DataGridViewColumn[] {
            this.AsiClm,
            this.LotNoClm});
            this.zEditGridAsilar.Location = new System.Drawing.Point(400, 55);
            this.zEditGridAsilar.Name = "zEditGridAsilar";
            this.zEditGridAsilar.Size = new System.Drawing.Size(417, 170);
            this.zEditGridAsilar.TabIndex = 7;
            this.zEditGridAsilar.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridAsilar_SelectBefore);
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox3.DisplayField = "TamAdi";
            this.zSelectedTextBox3.FieldName = "Doktor";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(174, 155);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SearchProperty = "Adi";
            this.zSelectedTextBox3.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox3.TabIndex = 4;
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "TamAdi";
            this.zSelectedTextBox2.FieldName = "Hasta";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(174, 55);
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
            this.zSelectedTextBoxCinsiyet.Location = new System.Drawing.Point(174, 129);
            this.zSelectedTextBoxCinsiyet.Name = "zSelectedTextBoxCinsiyet";
            this.zSelectedTextBoxCinsiyet.NullText = "<Boş>";
            this.zSelectedTextBoxCinsiyet.SearchProperty = "Adi";
            this.zSelectedTextBoxCinsiyet.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxCinsiyet.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBoxCinsiyet.TabIndex = 3;
            this.zSelectedTextBoxCinsiyet.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxCinsiyet_SelectBefore);
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "DogumTarihi";
            this.zDateTimeBox1.Location = new System.Drawing.Point(174, 81);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 1;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.GunAyYilSaatDakika;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(17, 212);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(143, 13);
            this.zLabel8.TabIndex = 35;
            this.zLabel8.Text = "Vekalet Edilen Doktor Tc No";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(17, 162);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(118, 13);
            this.zLabel5.TabIndex = 28;
            this.zLabel5.Text = "Aşı\'yı Uygulayan Doktor";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(17, 62);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(90, 13);
            this.zLabel4.TabIndex = 27;
            this.zLabel4.Text = "Hasta Veya Anne";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(17, 136);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(96, 13);
            this.zLabel3.TabIndex = 25;
            this.zLabel3.Text = "Bebek İse Cinsiyeti";
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(17, 87);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(121, 13);
            this.zLabel1.TabIndex = 21;
            this.zLabel1.Text = "Bebek İse Doğum Tarihi";
            // 
            // zDateTimeBox2
            // 
            this.zDateTimeBox2.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox2.FieldName = "IslemZamani";
            this.zDateTimeBox2.Location = new System.Drawing.Point(174, 181);
            this.zDateTimeBox2.Name = "zDateTimeBox2";
            this.zDateTimeBox2.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox2.TabIndex = 5;
            this.zDateTimeBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.GunAyYilSaatDakika;
            this.zDateTimeBox2.Value = new System.DateTime(((long)(0)));
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(17, 187);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(122, 13);
            this.zLabel2.TabIndex = 41;
            this.zLabel2.Text = "Aşı\'nın Uygulandığı Tarih";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "VekaletEdilenAileHekimiTcNo";
            this.zTextBox1.Location = new System.Drawing.Point(174, 206);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 6;
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(17, 111);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(120, 13);
            this.zLabel6.TabIndex = 43;
            this.zLabel6.Text = "Bebek İse Doğum Sırası";
            // 
            // zNumericTextBox1
            // 
            this.zNumericTextBox1.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox1.FieldName = "DogumSirasi";
            this.zNumericTextBox1.Location = new System.Drawing.Point(174, 105);
            this.zNumericTextBox1.Name = "zNumericTextBox1";
            this.zNumericTextBox1.NumericValue = 1;
            this.zNumericTextBox1.Size = new System.Drawing.Size(29, 19);
            this.zNumericTextBox1.TabIndex = 2;
            // 
            // AsiKaydiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 232);
            this.Controls.Add(this.zNumericTextBox1);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zDateTimeBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zEditGridAsilar);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zSelectedTextBoxCinsiyet);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel1);
            this.Name = "AsiKaydiEditForm";
            this.Text = "Aşı Kaydı";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion Methods 

        #region Fields (11) 

        /// <summary>
        /// Sistem elemanları
        /// </summary>
        private IContainer components;
        private ZLabel zLabel10;
        private ZEditGrid zEditGridAsilar;
        private ZSelectedTextBox zSelectedTextBox3;
        private ZSelectedTextBox zSelectedTextBox2;
        private ZSelectedTextBox zSelectedTextBoxCinsiyet;
        private ZDateTimeBox zDateTimeBox1;
        private ZLabel zLabel8;
        private ZLabel zLabel5;
        private ZLabel zLabel4;
        private ZLabel zLabel3;
        private ZLabel zLabel1;
        private ZDateTimeBox zDateTimeBox2;
        private ZLabel zLabel2;
        private ZTextBox zTextBox1;
        private ZSelectTextColumn AsiClm;
        private ZTextBoxColumn LotNoClm;
        private ZLabel zLabel6;
        private ZNumericTextBox zNumericTextBox1;

        #endregion Fields 
    }

    #endregion Class AsiKaydiEditForm
}

#endregion NameSpace ZaltaRio.Forms.DoktorFormlari
