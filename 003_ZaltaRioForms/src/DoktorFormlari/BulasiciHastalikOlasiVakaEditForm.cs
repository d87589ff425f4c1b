/*
 * Edits the probable communicable-disease case record tied to one doctor diagnosis. The
 * constructor loads the record for that diagnosis, or starts one with the diagnosis set, and adds
 * it to zEntitySourceGenel. The designer-bound controls read their FieldName paths from that
 * entity source. InitForm binds the two grids to the entity's lists, and their SelectBefore
 * handlers fill the pick lists.
 */
using System;
using Core;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity;
using NordeZa.Entity.DoktorIslem;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.DoktorFormlari
{ 
	public class BulasiciHastalikOlasiVakaEditForm : EditForm
	{
		private System.ComponentModel.IContainer components;
		private ZLabel zLabel1;
		private ZLabel zLabel2;
		private ZLabel zLabel3;
		private ZLabel zLabel4;
		private ZLabel zLabel5;
		private ZLabel zLabel6;
		private ZLabel zLabel7;
		private ZLabel zLabel8;
		private ZLabel zLabel9;
		private ZLabel zLabel10;
		private ZLabel zLabel11;
		private ZLabel zLabel12;
		private ZGroupBox zGroupBox1;
		private ZDateTimeBox zDateTimeBox1;
		private ZNumericTextBox zNumericTextBox1;
		private ZTextBox zTextBox1;
		private ZTextBox zTextBox2;
		private ZTextBox zTextBox3;
		private ZTextBox zTextBox4;
		private ZEditGrid zEditGridAdresler;
		private ZSelectedTextBox zSelectedTextBox1;
		private ZSelectedTextBox zSelectedTextBox2;
		private ZDateTimeBox zDateTimeBox2;
		private ZDateTimeBox zDateTimeBox3;
		private ZSelectTextColumn AdresTipiClm;
		private ZSelectTextColumn AdresClm;
		private ZTextBoxColumn AcikAdresClm;
		private ZTextBox zTextBox5;
		private ZLabel zLabel13;
		private ZEditGrid zEditGridTaniKriterleri;
		private ZSelectTextColumn OlasiTaniClm;
		private ZTextBox zTextBox6;
		private ZTextBox zTextBox7;
		private ZTextBox zTextBox8;
		private ZLabel zLabel14;

		public BulasiciHastalikOlasiVakaEditForm(DoktorTani tani)
		{
			InitializeComponent();

            // Finds the record whose DoktorTani equals the given diagnosis; when none exists the
            // result reports IsNull and only the diagnosis link is filled in.
            Filtre f = new Filtre("DoktorTani", FiltreTipleri.Esit, tani);
			CurrentEntity = Service.ReadEntity<BulasiciHastalikOlasiVaka>(f);
			if (CurrentEntity.IsNull)
			{
				CurrentEntity.DoktorTani = tani;
			}

			// Controls with DataSource zEntitySourceGenel resolve paths like
			// DoktorTani.Form.Hasta.TamAdi against this entity.
			zEntitySourceGenel.Add(CurrentEntity);
		}

        /// <summary>
        /// Typed view of the base entity; the cast assumes only this entity type is stored there.
        /// </summary>
        public new BulasiciHastalikOlasiVaka CurrentEntity
        {
            get
            {
                return (BulasiciHastalikOlasiVaka)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

		protected override string Caption
		{
			get
			{
				// Needs DoktorTani to be set, which the constructor ensures even for a new record.
				return CurrentEntity.DoktorTani.form_ID.ToString();
			}
		}

		public override void InitForm()
		{
			base.InitForm();

			// Needs CurrentEntity already set, since both grid lists are taken from it.
			zEditGridAdresler.SetBingingList(CurrentEntity.Adresler);
			zEditGridTaniKriterleri.SetBingingList(CurrentEntity.OlasiVakaTaniKrtilerleri);
		}
		private void zEditGridAdresler_SelectBefore(object sender, BeforeSelectEvent e)
		{
			// Only the address-type column gets a preset list here; AdresClm opens its own select
			// form.
			if (sender.Equals(AdresTipiClm))
			{
				e.SelectParameter.DefaultList = Service.ReadCollection<SbtAdresTipi>();
			}
		}

		private void zEditGridTaniKriterleri_SelectBefore(object sender, BeforeSelectEvent e)
		{
            // Lists criteria whose Kodu contains the diagnosis code. For example, a diagnosis code
            // A01 matches criteria coded A01.1. This grid has a single column, so no column check
            // is needed.
            Filtre filtre = new Filtre("Kodu", FiltreTipleri.Iceren, CurrentEntity.DoktorTani.Teshis.Kodu);
            e.SelectParameter.DefaultList = Service.ReadCollection<SbtOlasiTaniKriteri>(filtre);
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.OlasiTaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AdresTipiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AdresClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AcikAdresClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zGroupBox1 = new CoreControls.Controls.ZGroupBox();
            this.zNumericTextBox1 = new CoreControls.Controls.ZNumericTextBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zEditGridAdresler = new CoreControls.Controls.Grid.ZEditGrid();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
            this.zDateTimeBox3 = new CoreControls.Controls.ZDateTimeBox();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zEditGridTaniKriterleri = new CoreControls.Controls.Grid.ZEditGrid();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zTextBox7 = new CoreControls.Controls.ZTextBox();
            this.zTextBox8 = new CoreControls.Controls.ZTextBox();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OlasiTaniClm
            // 
            this.OlasiTaniClm.DataPropertyName = "Tani";
            this.OlasiTaniClm.DisplayField = "Adi";
            this.OlasiTaniClm.HeaderText = "Tanı Kriteri";
            this.OlasiTaniClm.Name = "OlasiTaniClm";
            this.OlasiTaniClm.SearchProperty = "Adi,Kodu";
            this.OlasiTaniClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.OlasiTaniClm.Width = 500;
            // 
            // AdresTipiClm
            // 
            this.AdresTipiClm.DataPropertyName = "AdresTipi";
            this.AdresTipiClm.DisplayField = "Adi";
            this.AdresTipiClm.HeaderText = "Adres Tipi";
            this.AdresTipiClm.Name = "AdresTipiClm";
            this.AdresTipiClm.SearchProperty = "Adi,Kodu";
            this.AdresTipiClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.AdresTipiClm.Width = 120;
            // 
            // AdresClm
            // 
            this.AdresClm.DataPropertyName = "Adres";
            this.AdresClm.DisplayField = "Adi";
            this.AdresClm.HeaderText = "Adres Kodlama";
            this.AdresClm.Name = "AdresClm";
            this.AdresClm.SelectedListForm = "ZaltaRio.Forms.AdresSelectForm";
            this.AdresClm.Width = 200;
            // 
            // AcikAdresClm
            // 
            this.AcikAdresClm.DataPropertyName = "AcikAdres";
            this.AcikAdresClm.HeaderText = "Açık Adres";
            this.AcikAdresClm.Name = "AcikAdresClm";
            this.AcikAdresClm.Width = 250;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(22, 68);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(35, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Hasta";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(10, 23);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(70, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "Doğum Tarihi";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(11, 43);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(45, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "Cinsiyeti";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(11, 64);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(69, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "Doğum Sırası";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(524, 68);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(36, 13);
            this.zLabel5.TabIndex = 4;
            this.zLabel5.Text = "Servis";
            this.zLabel5.Visible = false;
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(502, 68);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(39, 13);
            this.zLabel6.TabIndex = 5;
            this.zLabel6.Text = "Doktor";
            this.zLabel6.Visible = false;
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(13, 418);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(122, 13);
            this.zLabel7.TabIndex = 6;
            this.zLabel7.Text = "Olası Vaka Tanı Kriterleri";
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(13, 213);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(69, 13);
            this.zLabel8.TabIndex = 7;
            this.zLabel8.Text = "Adres Bilgileri";
            // 
            // zLabel9
            // 
            this.zLabel9.Location = new System.Drawing.Point(17, 118);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(138, 13);
            this.zLabel9.TabIndex = 8;
            this.zLabel9.Text = "Hasta\'nın Tespit Edildiği Yer";
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(17, 138);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(161, 13);
            this.zLabel10.TabIndex = 9;
            this.zLabel10.Text = "Klinik Belirtileri\'nin Başladığı Tarih";
            // 
            // zLabel11
            // 
            this.zLabel11.Location = new System.Drawing.Point(17, 160);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(153, 13);
            this.zLabel11.TabIndex = 10;
            this.zLabel11.Text = "Klinik Belirtileri\'nin Başladığı Yer";
            // 
            // zLabel12
            // 
            this.zLabel12.Location = new System.Drawing.Point(17, 180);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(157, 13);
            this.zLabel12.TabIndex = 11;
            this.zLabel12.Text = "Tetkik Örneğinin Alındığı Zaman";
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.Controls.Add(this.zNumericTextBox1);
            this.zGroupBox1.Controls.Add(this.zTextBox1);
            this.zGroupBox1.Controls.Add(this.zDateTimeBox1);
            this.zGroupBox1.Controls.Add(this.zLabel2);
            this.zGroupBox1.Controls.Add(this.zLabel3);
            this.zGroupBox1.Controls.Add(this.zLabel4);
            this.zGroupBox1.Location = new System.Drawing.Point(517, 105);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(248, 88);
            this.zGroupBox1.TabIndex = 12;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = " Yeni Doğan Bilgisi ";
            // 
            // zNumericTextBox1
            // 
            this.zNumericTextBox1.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox1.FieldName = "DoktorTani.Form.BebekYeniDogan.Sira";
            this.zNumericTextBox1.Location = new System.Drawing.Point(115, 58);
            this.zNumericTextBox1.Name = "zNumericTextBox1";
            this.zNumericTextBox1.ReadOnly = true;
            this.zNumericTextBox1.Size = new System.Drawing.Size(116, 19);
            this.zNumericTextBox1.TabIndex = 6;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "DoktorTani.Form.BebekYeniDogan.Cinsiyet";
            this.zTextBox1.Location = new System.Drawing.Point(115, 37);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(116, 19);
            this.zTextBox1.TabIndex = 5;
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "DoktorTani.Form.BebekYeniDogan.DogumTarihi";
            this.zDateTimeBox1.Location = new System.Drawing.Point(115, 16);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.ReadOnly = true;
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 4;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBox1.Value = new System.DateTime(0);
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "DoktorTani.Form.Hasta.TamAdi";
            this.zTextBox2.Location = new System.Drawing.Point(127, 62);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.ReadOnly = true;
            this.zTextBox2.Size = new System.Drawing.Size(352, 19);
            this.zTextBox2.TabIndex = 13;
            // 
            // zTextBox3
            // 
            this.zTextBox3.Location = new System.Drawing.Point(601, 62);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(323, 19);
            this.zTextBox3.TabIndex = 14;
            this.zTextBox3.Visible = false;
            // 
            // zTextBox4
            // 
            this.zTextBox4.Location = new System.Drawing.Point(579, 62);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.ReadOnly = true;
            this.zTextBox4.Size = new System.Drawing.Size(323, 19);
            this.zTextBox4.TabIndex = 15;
            this.zTextBox4.Visible = false;
            // 
            // zEditGridAdresler
            // 
            this.zEditGridAdresler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridAdresler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdresTipiClm,
            this.AdresClm,
            this.AcikAdresClm});
            this.zEditGridAdresler.Location = new System.Drawing.Point(15, 229);
            this.zEditGridAdresler.Name = "zEditGridAdresler";
            this.zEditGridAdresler.Size = new System.Drawing.Size(756, 148);
            this.zEditGridAdresler.TabIndex = 4;
            this.zEditGridAdresler.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridAdresler_SelectBefore);
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.FieldName = "HastaninTespitEdildigiYer";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(191, 110);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.AdresSelectForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(293, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "Adi";
            this.zSelectedTextBox2.FieldName = "KlinikBelirtilerinBasladigiYer";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(191, 153);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.AdresSelectForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(293, 20);
            this.zSelectedTextBox2.TabIndex = 2;
            // 
            // zDateTimeBox2
            // 
            this.zDateTimeBox2.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox2.FieldName = "KlinikBelirtilerinBasladigiTarih";
            this.zDateTimeBox2.Location = new System.Drawing.Point(191, 132);
            this.zDateTimeBox2.Name = "zDateTimeBox2";
            this.zDateTimeBox2.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox2.TabIndex = 1;
            this.zDateTimeBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBox2.Value = new System.DateTime(0);
            // 
            // zDateTimeBox3
            // 
            this.zDateTimeBox3.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox3.FieldName = "TetkikOrnegininAlindigiZaman";
            this.zDateTimeBox3.Location = new System.Drawing.Point(191, 175);
            this.zDateTimeBox3.Name = "zDateTimeBox3";
            this.zDateTimeBox3.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox3.TabIndex = 3;
            this.zDateTimeBox3.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBox3.Value = new System.DateTime(0);
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "DoktorTani.Teshis.Adi";
            this.zTextBox5.Location = new System.Drawing.Point(191, 37);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.ReadOnly = true;
            this.zTextBox5.Size = new System.Drawing.Size(580, 19);
            this.zTextBox5.TabIndex = 22;
            // 
            // zLabel13
            // 
            this.zLabel13.Location = new System.Drawing.Point(22, 43);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(38, 13);
            this.zLabel13.TabIndex = 21;
            this.zLabel13.Text = "Teşhis";
            // 
            // zEditGridTaniKriterleri
            // 
            this.zEditGridTaniKriterleri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridTaniKriterleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OlasiTaniClm});
            this.zEditGridTaniKriterleri.Location = new System.Drawing.Point(15, 434);
            this.zEditGridTaniKriterleri.Name = "zEditGridTaniKriterleri";
            this.zEditGridTaniKriterleri.Size = new System.Drawing.Size(756, 131);
            this.zEditGridTaniKriterleri.TabIndex = 23;
            this.zEditGridTaniKriterleri.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridTaniKriterleri_SelectBefore);
            // 
            // zTextBox6
            // 
            this.zTextBox6.DataSource = this.zEntitySourceGenel;
            this.zTextBox6.FieldName = "DoktorTani.Teshis.Kodu";
            this.zTextBox6.Location = new System.Drawing.Point(127, 37);
            this.zTextBox6.Name = "zTextBox6";
            this.zTextBox6.ReadOnly = true;
            this.zTextBox6.Size = new System.Drawing.Size(62, 19);
            this.zTextBox6.TabIndex = 24;
            // 
            // zTextBox7
            // 
            this.zTextBox7.DataSource = this.zEntitySourceGenel;
            this.zTextBox7.FieldName = "OlasiVakaAnaTani.Kodu";
            this.zTextBox7.Location = new System.Drawing.Point(117, 386);
            this.zTextBox7.Name = "zTextBox7";
            this.zTextBox7.ReadOnly = true;
            this.zTextBox7.Size = new System.Drawing.Size(62, 19);
            this.zTextBox7.TabIndex = 27;
            // 
            // zTextBox8
            // 
            this.zTextBox8.DataSource = this.zEntitySourceGenel;
            this.zTextBox8.FieldName = "OlasiVakaAnaTani.Adi";
            this.zTextBox8.Location = new System.Drawing.Point(181, 386);
            this.zTextBox8.Name = "zTextBox8";
            this.zTextBox8.ReadOnly = true;
            this.zTextBox8.Size = new System.Drawing.Size(590, 19);
            this.zTextBox8.TabIndex = 26;
            // 
            // zLabel14
            // 
            this.zLabel14.ForeColor = System.Drawing.Color.Navy;
            this.zLabel14.Location = new System.Drawing.Point(12, 392);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(103, 13);
            this.zLabel14.TabIndex = 25;
            this.zLabel14.Text = "Olası Vaka ana Tanı";
            // 
            // BulasiciHastalikOlasiVakaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(791, 575);
            this.Controls.Add(this.zTextBox7);
            this.Controls.Add(this.zTextBox8);
            this.Controls.Add(this.zLabel14);
            this.Controls.Add(this.zTextBox6);
            this.Controls.Add(this.zEditGridTaniKriterleri);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zDateTimeBox3);
            this.Controls.Add(this.zDateTimeBox2);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zEditGridAdresler);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zGroupBox1);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel1);
            this.Name = "BulasiciHastalikOlasiVakaEditForm";
            this.Text = "Bulaşıcı Hastalık Olası Vaka";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zGroupBox1.ResumeLayout(false);
            this.zGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
