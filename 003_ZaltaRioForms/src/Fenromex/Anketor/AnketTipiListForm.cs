/*
 * Lists AnketTipi records: Listele loads them through Service, the grid shows their Adi and Kodu
 * columns, and EditForm supplies the form used to edit a record.
 */
using System.Windows.Forms;
using CoreControls;
using CoreControls.Controls;
using CoreControls.Forms;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex.Anket;

namespace ZaltaRio.Forms.Fenromex.Anketor
{
	public partial class AnketTipiListForm : ListForm
	{

		public AnketTipiListForm()
		{
			InitializeComponent();
		}
		#region ILookUpListForm Members

		public override IEntityList Listele()
		{
			return Service.ReadCollection<AnketTipi>(false, false);
		}

		#endregion

		#region ISearchForm Members

		public override string EntityFullName
		{
			// Kept as a literal, so it must be updated by hand if the AnketTipi type is renamed or
			// moved.
			get { return "NordeZa.Entity.Fenromex.Anket.AnketTipi"; }
		}

		#endregion

		#region IAppForm Members

		public override EditForm EditForm
		{
			// Each read builds a new AnketTipiEditForm, so no form instance is shared between
			// edits.
			get { return new AnketTipiEditForm(); }
		}

		#endregion




	}
}
