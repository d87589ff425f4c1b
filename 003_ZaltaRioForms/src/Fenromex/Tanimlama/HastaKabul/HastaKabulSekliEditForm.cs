/*
 * Edits a single HastaKabulSekli. Its scalar fields are bound through zEntitySourceGenel to a text
 * box, check boxes, enum combos and selection boxes. Two edit grids are bound in InitForm to the
 * entity's ServisGruplari and Yonlendirmeler collections. Each grid's SelectBefore handler fills
 * the pick list for one of its lookup columns, sorted by Adi.
 */
using System;
using System.Windows.Forms;
using NordeZa.Entity.Fenromex;
using Core.Model;
using static Core.Model.Utility;
using CoreControls;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul
{
    public class HastaKabulSekliEditForm : EditForm
    {
        private System.ComponentModel.IContainer components;
        private ZTextBox zTextBox2;
        private ZLabel zLabel2;
        private ZLabel zLabel1;
        private ZLabel zLabel3;
        private ZLabel zLabel4;
        private ZLabel zLabel5;
        private ZLabel zLabel6;
        private ZLabel zLabel8;
        private ZLabel zLabel10;
        private ZCheckBox zCheckBox1;
        private ZCheckBox zCheckBox2;
        private ZCheckBox zCheckBox3;
        private ZCheckBox zCheckBox4;
        private ZCheckBox zCheckBox5;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox2;
        private ZSelectedTextBox zSelectedTextBox1;
        private ZSelectedTextBox zSelectedTextBox2;
        private ZSelectedTextBox zSelectedTextBox3;
        private ZSelectedTextBox zSelectedTextBox4;
        private ZLabel zLabel7;
        private ZEditGrid zEditGridServisGruplari;
        private ZSelectTextColumn ServisGrubuClm;
        private ZCheckBoxColumn DefaultOlsunClm;
        private ZEditGrid zEditGridyonlendirmeler;
        private ZSelectTextColumn HastaKabulSekli2Clm;
        private ZSelectTextColumn BransClm;

        public HastaKabulSekliEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter casts the base entity, so it throws InvalidCastException if another entity
        /// type was assigned.
        /// </summary>
        public HastaKabulSekli CurrentEntity
        {
            get { return (HastaKabulSekli)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// Reads Adi from CurrentEntity, so the entity must be set before the caption is asked for.
        /// </summary>
        protected override string Caption
        {
            get { return CurrentEntity.Adi; }
        }

        /// <summary>
        /// Calls base.InitForm first, then binds the grids to the entity's child collections.
        /// CurrentEntity must already be set here.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            zEditGridServisGruplari.SetBingingList<ServisGrupKabulSekli>(CurrentEntity.ServisGruplari);
            zEditGridyonlendirmeler.SetBingingList<HastaKabulSekliYonlendirme>(CurrentEntity.Yonlendirmeler);
        }

        /// <summary>
        /// The sender is the column being selected into. Only ServisGrubuClm gets a list;
        /// DefaultOlsunClm is a check box column.
        /// </summary>
        private void zEditGridServisGruplari_SelectBefore(object sender, BeforeSelectEvent e)
        {
            if (sender.Equals(ServisGrubuClm))
            {
                // Reloads the list each time a selection starts, so it reflects current data.
                EntityList<ServisGrup> list = Service.ReadCollection<ServisGrup>(false, false);
                list.Sirala(new Siralama<ServisGrup>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
                e.SelectParameter.DefaultList = list;
            }
        }

        /// <summary>
        /// Only BransClm gets a DefaultList here. HastaKabulSekli2Clm is left unchanged.
        /// </summary>
        private void zEditGridyonlendirmeler_SelectBefore(object sender, BeforeSelectEvent e)
        {
            if (sender.Equals(BransClm))
            {
                e.SelectParameter.DefaultList = Service.ReadCollection<SevkBolum>(false, false);
                // Sorts the list in place through the property it was just assigned to.
                e.SelectParameter.DefaultList.Sirala(new Siralama<SevkBolum>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids' SelectBefore handlers are wired near the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HastaKabulSekli2Clm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.BransClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.ServisGrubuClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.DefaultOlsunClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
            this.zCheckBox2 = new CoreControls.Controls.ZCheckBox();
            this.zCheckBox3 = new CoreControls.Controls.ZCheckBox();
            this.zCheckBox4 = new CoreControls.Controls.ZCheckBox();
            this.zCheckBox5 = new CoreControls.Controls.ZCheckBox();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox2 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox4 = new CoreControls.Controls.ZSelectedTextBox();
            this.zEditGridServisGruplari = new CoreControls.Controls.Grid.ZEditGrid();
            this.zEditGridyonlendirmeler = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // HastaKabulSekli2Clm
            // 
            this.HastaKabulSekli2Clm.DataPropertyName = "HastaKabulSekli2";
            this.HastaKabulSekli2Clm.DisplayField = "Adi";
            this.HastaKabulSekli2Clm.HeaderText = "Kabul Şekli";
            this.HastaKabulSekli2Clm.Name = "HastaKabulSekli2Clm";
            this.HastaKabulSekli2Clm.SearchProperty = "Adi";
            this.HastaKabulSekli2Clm.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul.HastaKabulSekliListForm";
            this.HastaKabulSekli2Clm.Width = 250;
            // 
            // BransClm
            // 
            this.BransClm.DataPropertyName = "Brans";
            this.BransClm.DisplayField = "Adi";
            this.BransClm.HeaderText = "Branşı";
            this.BransClm.Name = "BransClm";
            this.BransClm.SearchProperty = "Adi";
            this.BransClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.BransClm.Width = 250;
            // 
            // ServisGrubuClm
            // 
            this.ServisGrubuClm.DataPropertyName = "ServisGrubu";
            this.ServisGrubuClm.DisplayField = "Adi";
            this.ServisGrubuClm.HeaderText = "Servis Grubu";
            this.ServisGrubuClm.Name = "ServisGrubuClm";
            this.ServisGrubuClm.SearchProperty = "Adi";
            this.ServisGrubuClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.ServisGrubuClm.Width = 250;
            // 
            // DefaultOlsunClm
            // 
            this.DefaultOlsunClm.DataPropertyName = "DefaultOlsun";
            this.DefaultOlsunClm.HeaderText = "Varsayılan";
            this.DefaultOlsunClm.Name = "DefaultOlsunClm";
            this.DefaultOlsunClm.Width = 60;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adi";
            this.zTextBox2.Location = new System.Drawing.Point(115, 39);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(722, 19);
            this.zTextBox2.TabIndex = 5;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(26, 42);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(22, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "Adı";
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(26, 103);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(65, 13);
            this.zLabel1.TabIndex = 6;
            this.zLabel1.Text = "Tedavi Türü";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(26, 74);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(50, 13);
            this.zLabel3.TabIndex = 7;
            this.zLabel3.Text = "Form Tipi";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(26, 131);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(54, 13);
            this.zLabel4.TabIndex = 8;
            this.zLabel4.Text = "Takip Tipi";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(26, 155);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(60, 13);
            this.zLabel5.TabIndex = 9;
            this.zLabel5.Text = "Tedavi Tipi";
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(26, 204);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(39, 13);
            this.zLabel6.TabIndex = 10;
            this.zLabel6.Text = "Hizmet";
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(26, 238);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(75, 13);
            this.zLabel8.TabIndex = 12;
            this.zLabel8.Text = "Servis Grupları";
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(404, 238);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(76, 13);
            this.zLabel10.TabIndex = 14;
            this.zLabel10.Text = "Yönlendirmeler";
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.DataSource = this.zEntitySourceGenel;
            this.zCheckBox1.FieldName = "MMuayeneZorunlu";
            this.zCheckBox1.LabelText = "Muayene Zorunlu";
            this.zCheckBox1.Location = new System.Drawing.Point(603, 67);
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.Size = new System.Drawing.Size(112, 20);
            this.zCheckBox1.TabIndex = 17;
            // 
            // zCheckBox2
            // 
            this.zCheckBox2.DataSource = this.zEntitySourceGenel;
            this.zCheckBox2.FieldName = "TTaburcuOlduguGunMuayeneKontrolu";
            this.zCheckBox2.LabelText = "Taburcu Olduğu Muayene Kontrolü Yapılsın";
            this.zCheckBox2.Location = new System.Drawing.Point(603, 92);
            this.zCheckBox2.Name = "zCheckBox2";
            this.zCheckBox2.Size = new System.Drawing.Size(234, 20);
            this.zCheckBox2.TabIndex = 18;
            // 
            // zCheckBox3
            // 
            this.zCheckBox3.DataSource = this.zEntitySourceGenel;
            this.zCheckBox3.FieldName = "AAmeliyatsonrasiKontrolYapilsin";
            this.zCheckBox3.LabelText = "Ameliyat Sonrası Kontrol Yapılsın";
            this.zCheckBox3.Location = new System.Drawing.Point(603, 116);
            this.zCheckBox3.Name = "zCheckBox3";
            this.zCheckBox3.Size = new System.Drawing.Size(181, 20);
            this.zCheckBox3.TabIndex = 19;
            // 
            // zCheckBox4
            // 
            this.zCheckBox4.DataSource = this.zEntitySourceGenel;
            this.zCheckBox4.FieldName = "MMaxMuayeneKontrolu";
            this.zCheckBox4.LabelText = "Maximum Muayene Kontrolü Yapılsın";
            this.zCheckBox4.Location = new System.Drawing.Point(603, 140);
            this.zCheckBox4.Name = "zCheckBox4";
            this.zCheckBox4.Size = new System.Drawing.Size(201, 20);
            this.zCheckBox4.TabIndex = 20;
            // 
            // zCheckBox5
            // 
            this.zCheckBox5.DataSource = this.zEntitySourceGenel;
            this.zCheckBox5.FieldName = "IIptFlg";
            this.zCheckBox5.LabelText = "İptal";
            this.zCheckBox5.Location = new System.Drawing.Point(603, 165);
            this.zCheckBox5.Name = "zCheckBox5";
            this.zCheckBox5.Size = new System.Drawing.Size(49, 20);
            this.zCheckBox5.TabIndex = 21;
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.FormTipi";
            this.zEnumComboBox1.FieldName = "FormTipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(115, 64);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(159, 23);
            this.zEnumComboBox1.TabIndex = 22;
            // 
            // zEnumComboBox2
            // 
            this.zEnumComboBox2.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox2.EnumName = "NordeZa.HastaTedaviTuru";
            this.zEnumComboBox2.FieldName = "TTedaviTuru";
            this.zEnumComboBox2.Location = new System.Drawing.Point(115, 93);
            this.zEnumComboBox2.Name = "zEnumComboBox2";
            this.zEnumComboBox2.Size = new System.Drawing.Size(159, 23);
            this.zEnumComboBox2.TabIndex = 23;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.FieldName = "TakipTipi";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(115, 124);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul.HastaKabulTakipTipiListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(339, 20);
            this.zSelectedTextBox1.TabIndex = 24;
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "Adi";
            this.zSelectedTextBox2.FieldName = "TedaviTipi";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(115, 151);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Adi";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul.HastaKabulTedaviTipiListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(339, 20);
            this.zSelectedTextBox2.TabIndex = 25;
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox3.DisplayField = "Adi";
            this.zSelectedTextBox3.FieldName = "Hizmet";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(115, 202);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SearchProperty = "Adi";
            this.zSelectedTextBox3.SelectedListForm = "ZaltaRio.Forms.GenelSecim.HizmetSelectForm";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(339, 20);
            this.zSelectedTextBox3.TabIndex = 26;
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(26, 180);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(65, 13);
            this.zLabel7.TabIndex = 27;
            this.zLabel7.Text = "Alt Form Tipi";
            // 
            // zSelectedTextBox4
            // 
            this.zSelectedTextBox4.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox4.DisplayField = "Adi";
            this.zSelectedTextBox4.FieldName = "AltFormTipi";
            this.zSelectedTextBox4.Location = new System.Drawing.Point(115, 176);
            this.zSelectedTextBox4.Name = "zSelectedTextBox4";
            this.zSelectedTextBox4.NullText = "<Boş>";
            this.zSelectedTextBox4.SearchProperty = "Adi";
            this.zSelectedTextBox4.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul.HastaKabulAltFormTipiListForm";
            this.zSelectedTextBox4.Size = new System.Drawing.Size(339, 20);
            this.zSelectedTextBox4.TabIndex = 28;
            // 
            // zEditGridServisGruplari
            // 
            this.zEditGridServisGruplari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridServisGruplari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ServisGrubuClm,
            this.DefaultOlsunClm});
            this.zEditGridServisGruplari.Location = new System.Drawing.Point(29, 254);
            this.zEditGridServisGruplari.Name = "zEditGridServisGruplari";
            this.zEditGridServisGruplari.Size = new System.Drawing.Size(357, 329);
            this.zEditGridServisGruplari.TabIndex = 29;
            this.zEditGridServisGruplari.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridServisGruplari_SelectBefore);
            // 
            // zEditGridyonlendirmeler
            // 
            this.zEditGridyonlendirmeler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridyonlendirmeler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HastaKabulSekli2Clm,
            this.BransClm});
            this.zEditGridyonlendirmeler.Location = new System.Drawing.Point(407, 254);
            this.zEditGridyonlendirmeler.Name = "zEditGridyonlendirmeler";
            this.zEditGridyonlendirmeler.Size = new System.Drawing.Size(587, 329);
            this.zEditGridyonlendirmeler.TabIndex = 30;
            this.zEditGridyonlendirmeler.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridyonlendirmeler_SelectBefore);
            // 
            // HastaKabulSekliEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zEditGridyonlendirmeler);
            this.Controls.Add(this.zEditGridServisGruplari);
            this.Controls.Add(this.zSelectedTextBox4);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zEnumComboBox2);
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.zCheckBox5);
            this.Controls.Add(this.zCheckBox4);
            this.Controls.Add(this.zCheckBox3);
            this.Controls.Add(this.zCheckBox2);
            this.Controls.Add(this.zCheckBox1);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Name = "HastaKabulSekliEditForm";
            this.Text = "Hasta Kabul Şekli";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
