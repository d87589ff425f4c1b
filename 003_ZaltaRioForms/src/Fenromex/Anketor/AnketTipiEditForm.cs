/*
 * Edits one AnketTipi, whose Adi and Kodu text boxes the designer binds to zEntitySourceGenel;
 * this part types CurrentEntity and titles the form with Adi.
 */
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex.Anket;
using Core.Model;

namespace ZaltaRio.Forms.Fenromex.Anketor
{
	public partial class AnketTipiEditForm : EditForm
	{
		public AnketTipiEditForm()
		{
			InitializeComponent();
		}

		#region ILookUpEditForm

		public AnketTipi CurrentEntity
		{
			get { return (AnketTipi)base.CurrentEntity; }
			set { base.CurrentEntity = value; }
		}


		protected override string Caption
		{
			// Needs a non-null CurrentEntity, or reading Adi throws.
			get { return CurrentEntity.Adi; }
		}

		#endregion
	}
}
