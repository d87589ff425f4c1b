/*
 * Lists PersonelIzinTipi records by name, description and leave length. Listele loads them through
 * the shared service, and EditForm supplies the editor for a chosen row.
 */
using Core.Model;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.YeniPersonel.Izin {
	public partial class PersonelIzinTipiListForm : ListForm {
		public PersonelIzinTipiListForm() {
			InitializeComponent();
		}

		public override EditForm EditForm {
			// The getter builds a new edit form on every read, so callers must keep the instance
			// they open.
			get { return new PersonelIzinTipiEditForm(); }
		}

		public override IEntityList Listele() {
			return Core.Model.Utility.Service.ReadCollection<PersonelIzinTipi>(false, false);
		}

		public override string EntityFullName {
			// This literal type name must track the entity class if it is renamed or moved.
			get { return "NordeZa.Entity.Muhasebe.PersonelIzinTipi"; }
		}

	}

}
