/*
 * Edits one Personel record in a tabbed window. The designer binds the plain fields to the entity
 * source and defines grids, delete commands and lookup boxes. This half binds each grid to a child
 * collection of the entity and attaches the command handlers. It also fills the lookup lists on
 * demand. The user-account and ID-number commands pass straight to methods on the entity, and two
 * of them then show a message.
 */
using System;
using System.Windows.Forms;
using Core;
using NordeZa;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.ComboBox;
using CoreControls.Controls.RichTextBox;
using CoreControls.Forms;
using Core.Model.Db;
using static Core.Model.Utility;
using CoreControls.Controls.Grid;
using CoreControls.Controls;
using static ZaltaRio.FenromexTools;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama {
	public partial class PersonelTanimlamaEditForm : EditForm {
		public PersonelTanimlamaEditForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Hides the base property with a typed view. The cast throws if the base entity is not a
		/// Personel.
		/// </summary>
		public Personel CurrentEntity {
			get { return (Personel)base.CurrentEntity; }
			set { base.CurrentEntity = value; }
		}

		/// <summary>
		/// The designer attaches only the four SelectBefore handlers. Every Execute handler is
		/// attached here, after the base initialisation.
		/// </summary>
		public override void AfterInitialize() {
			base.AfterInitialize();

			zCommandSil1.Execute += zCommandSil1_Execute;
			zCommandSil2.Execute += zCommandSil2_Execute;
			zCommandSil3.Execute += zCommandSil3_Execute;
			zCommandSil4.Execute += zCommandSil4_Execute;
			zCommandSil5.Execute += new EventHandler(zCommandSil5_Execute);

			zCommandTcNoSorgula.Execute += zCommandTcNoSorgula_Execute;
			zCommandKullaniciDogrula.Execute += zCommandKullaniciDogrula_Execute;
			zCommandKullaniciOlustur.Execute += zCommandKullaniciOlustur_Execute;
			zCommandUygunKullaniciBul.Execute += zCommandUygunKullaniciBul_Execute;
		}

		void zCommandUygunKullaniciBul_Execute(object sender, EventArgs e) {
			CurrentEntity.UygunKullaniciAdiniBul();
		}

		void zCommandKullaniciOlustur_Execute(object sender, EventArgs e) {
			string sifre = CurrentEntity.KullaniciOlustur();

			// The message tells the user the new password. It is shown only
			// if KullaniciOlustur returns normally.
			Araclar.ShowMessage(CurrentEntity.UserName + " İsimli Kullanıcı Başarı İle Olşturulmuştur.\nŞifresi: " + sifre + "\nKullanıcı Şifresini Daha Sonra Değiştirebilir.");
		}

		/// <summary>
		/// Nothing here checks a result. The message appears whenever KullaniciDogrula returns
		/// without throwing.
		/// </summary>
		void zCommandKullaniciDogrula_Execute(object sender, EventArgs e) {
			CurrentEntity.KullaniciDogrula();
			Araclar.ShowMessage(CurrentEntity.UserName + " İsimli Kullanıcı Daha Önce KullanılMAmıştır.");
		}

		void zCommandTcNoSorgula_Execute(object sender, EventArgs e) {
			CurrentEntity.TcKimlikNoSorgula();
		}

		/// <summary>
		/// Read on each access, so the caption follows the current entity's TamAdi.
		/// </summary>
		protected override string Caption {
			get {
				return CurrentEntity.TamAdi;
			}
		}

		/// <summary>
		/// Each grid shows one child collection of CurrentEntity. The delete handlers below must
		/// remove from that same collection: Sil1 goes with zEditGrid2, Sil2 with zEditGrid3, Sil3
		/// with zEditGrid4, Sil4 with zEditGrid5 and Sil5 with zEditGrid1.
		/// </summary>
		public override void InitForm() {
			base.InitForm();

			zEditGridIzinHaklari.SetBingingList<PersonelIzinTanimi>(CurrentEntity.IzinTanimlari);
			zEditGrid1.SetBingingList<PersonelCalismaTablosu>(CurrentEntity.Listeler);
			zEditGrid2.SetBingingList<PersonelEgitimDurumu>(CurrentEntity.EgitimDurumu);
			zEditGrid3.SetBingingList<PersonelYabanciDil>(CurrentEntity.YabanciDil);
			zEditGrid4.SetBingingList<PersonelSertifika>(CurrentEntity.PersonelSertifika);
			zEditGrid5.SetBingingList<PersonelHizmetIciPlani>(CurrentEntity.EgitimHareket);
		}

		void zCommandSil1_Execute(object sender, EventArgs e) {
			// Choosing Cancel leaves the collection and the grid untouched.
			if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
				return;
			}

			// Every selected row of the grid is passed to Sil on the entity's collection, not
			// removed from the grid directly.
			foreach (PersonelEgitimDurumu current in zEditGrid2.Currents<PersonelEgitimDurumu>()) {
				CurrentEntity.EgitimDurumu.Sil(current);
			}
			// Makes the grid re-read the list after removal, so the deleted rows disappear from
			// the screen.
			zEditGrid2.DataSource.ResetBindings(true);
		}

		void zCommandSil2_Execute(object sender, EventArgs e) {
			if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
				return;
			}

			foreach (PersonelYabanciDil current in zEditGrid3.Currents<PersonelYabanciDil>()) {
				CurrentEntity.YabanciDil.Sil(current);
			}
			zEditGrid3.DataSource.ResetBindings(true);
		}

		void zCommandSil3_Execute(object sender, EventArgs e) {
			if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
				return;
			}

			foreach (PersonelSertifika current in zEditGrid4.Currents<PersonelSertifika>()) {
				CurrentEntity.PersonelSertifika.Sil(current);
			}
			zEditGrid4.DataSource.ResetBindings(true);
		}

		void zCommandSil4_Execute(object sender, EventArgs e) {
			if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
				return;
			}

			foreach (PersonelHizmetIciPlani current in zEditGrid5.Currents<PersonelHizmetIciPlani>()) {
				CurrentEntity.EgitimHareket.Sil(current);
			}
			zEditGrid5.DataSource.ResetBindings(true);
		}

		void zCommandSil5_Execute(object sender, EventArgs e) {
			if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) {
				return;
			}

			foreach (PersonelCalismaTablosu current in zEditGrid1.Currents<PersonelCalismaTablosu>()) {
				CurrentEntity.Listeler.Sil(current);
			}
			zEditGrid1.DataSource.ResetBindings(true);
		}

		void zSelectedTextBoxServisi_SelectBefore(object sender, BeforeSelectEvent e) {
			// Passed to ReadCollection as a filter text, so only Servis rows whose IPTAL_FLG
			// equals 'H' are offered. The other three lookups pass no filter.
			string filre = " IPTAL_FLG = 'H' ";

			e.SelectParameter.DefaultList =
				Service.ReadCollection<Servis>(filre, null, false, true, null);
			// Sorted ascending by Adi, the same property the designer sets as the box's
			// DisplayField.
			e.SelectParameter.DefaultList.Sirala<Servis>(new Core.Model.Siralama<Servis>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
		}

		/// <summary>
		/// The box named zSelectedTextBoxGorev is bound to the Grubu field, so its list is
		/// PersonelGrup rather than a duty type.
		/// </summary>
		void zSelectedTextBoxGorev_SelectBefore(object sender, BeforeSelectEvent e) {
			e.SelectParameter.DefaultList =Service.ReadCollection<PersonelGrup>(false, false);
			e.SelectParameter.DefaultList.Sirala<PersonelGrup>(new Core.Model.Siralama<PersonelGrup>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
		}

		void zSelectedTextBoxUnvan_SelectBefore(object sender, BeforeSelectEvent e) {
			e.SelectParameter.DefaultList = Service.ReadCollection<Unvan>(false, false);
			e.SelectParameter.DefaultList.Sirala<Unvan>(new Core.Model.Siralama<Unvan>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
		}

		void zSelectedTextBoxBransKodu_SelectBefore(object sender, BeforeSelectEvent e) {
			e.SelectParameter.DefaultList = Service.ReadCollection<SevkBolum>(false, false);
			e.SelectParameter.DefaultList.Sirala<SevkBolum>(new Core.Model.Siralama<SevkBolum>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
		}
	}
}
