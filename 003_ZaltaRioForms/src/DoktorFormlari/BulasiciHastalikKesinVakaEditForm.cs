/*
 * Shows and edits the confirmed-case record for one diagnosis. The constructor reads the record
 * matching that diagnosis, or keeps the null-flagged result and links it to the diagnosis, then
 * adds it to the binding source that every field control reads from. The read-only boxes reach the
 * diagnosis code, name and patient through DoktorTani paths.
 */
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.DoktorIslem;
using CoreControls.Controls;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.DoktorFormlari
{
	/// <summary>
	/// Confirmed communicable disease case of a diagnosis: the record kept for it, or a new one
	/// tied to it.
	/// </summary>
	public class BulasiciHastalikKesinVakaEditForm : EditForm
	{
		private System.ComponentModel.IContainer components;
		private ZLabel zLabel13;
		private ZTextBox zTextBox6;
		private ZTextBox zTextBox5;
		private ZLabel zLabel1;
		private ZTextBox zTextBox2;
		private ZLabel zLabel9;
		private ZSelectedTextBox zSelectedTextBox1;
		private ZLabel zLabel10;
		private ZDateTimeBox zDateTimeBox2;
		private ZLabel zLabel11;
		private ZSelectedTextBox zSelectedTextBox2;
		private ZLabel zLabel12;
		private ZDateTimeBox zDateTimeBox3;

		public BulasiciHastalikKesinVakaEditForm(DoktorTani tani)
		{
			InitializeComponent();

			Filtre f = new Filtre("DoktorTani", FiltreTipleri.Esit, tani);
			CurrentEntity = Service.ReadEntity<BulasiciHastalikKesinVaka>(f);
			// When no record matches, the null-flagged result is still used and gets the
			// diagnosis, so the form edits a new record for it.
			if (CurrentEntity.IsNull)
			{
				CurrentEntity.DoktorTani = tani;
			}

			// Added last, so the bound controls see the entity with DoktorTani already set.
			zEntitySourceGenel.Add(CurrentEntity);
		}

		/// <summary>
		/// The setter writes to the base property, so this typed view and the base always hold the
		/// same entity.
		/// </summary>
		public new BulasiciHastalikKesinVaka CurrentEntity
		{
			get { return (BulasiciHastalikKesinVaka)base.CurrentEntity; }
			set { base.CurrentEntity = value; }
		}

		protected override string Caption
		{
			// Relies on DoktorTani being set; the constructor sets it for new records.
			get { return CurrentEntity.DoktorTani.form_ID.ToString(); }
		}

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
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox3 = new CoreControls.Controls.ZDateTimeBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel13
            // 
            this.zLabel13.Location = new System.Drawing.Point(22, 43);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(38, 13);
            this.zLabel13.TabIndex = 21;
            this.zLabel13.Text = "Teşhis";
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
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(22, 68);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(35, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Hasta";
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
            // zLabel9
            // 
            this.zLabel9.Location = new System.Drawing.Point(17, 118);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(138, 13);
            this.zLabel9.TabIndex = 8;
            this.zLabel9.Text = "Hasta\'nın Tespit Edildiği Yer";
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
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(17, 138);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(161, 13);
            this.zLabel10.TabIndex = 9;
            this.zLabel10.Text = "Klinik Belirtileri\'nin Başladığı Tarih";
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
            // zLabel11
            // 
            this.zLabel11.Location = new System.Drawing.Point(17, 160);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(153, 13);
            this.zLabel11.TabIndex = 10;
            this.zLabel11.Text = "Klinik Belirtileri\'nin Başladığı Yer";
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
            // zLabel12
            // 
            this.zLabel12.Location = new System.Drawing.Point(17, 180);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(157, 13);
            this.zLabel12.TabIndex = 11;
            this.zLabel12.Text = "Tetkik Örneğinin Alındığı Zaman";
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
            // BulasiciHastalikKesinVakaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(791, 215);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zTextBox6);
            this.Controls.Add(this.zTextBox5);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zDateTimeBox2);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zDateTimeBox3);
            this.Name = "BulasiciHastalikKesinVakaEditForm";
            this.Text = "Bulaşıcı Hastalık Kesin Vaka";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
