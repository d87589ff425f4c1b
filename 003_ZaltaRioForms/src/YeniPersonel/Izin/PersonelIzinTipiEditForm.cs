/*
 * Edit form for one PersonelIzinTipi. The designer binds its name, description and day-based leave
 * length. InitForm adds a grid of Sureler rows for stepped leave increases.
 */
using NordeZa.Entity.Muhasebe;
using Core.Model;
using CoreControls.Forms;

namespace ZaltaRio.Forms.YeniPersonel.Izin {
	public partial class PersonelIzinTipiEditForm : EditForm {
		public PersonelIzinTipiEditForm() {
			InitializeComponent();
		}

		public PersonelIzinTipi CurrentEntity {
			get { return (PersonelIzinTipi)base.CurrentEntity; }
			set { base.CurrentEntity = value; }
		}

		protected override string Caption {
			// The window title is the entity's Adi, so CurrentEntity must hold a PersonelIzinTipi
			// before the caption is read.
			get { return CurrentEntity.Adi; }
		}

		public override void InitForm() {
			base.InitForm();
			// Runs after base.InitForm. Each Sureler item fills one row, with columns bound to
			// GunSayisi, IzinSuresi and GecerlilikSuresi.
			zEditGrid1.SetBingingList(CurrentEntity.Sureler);

		}

	}

}
