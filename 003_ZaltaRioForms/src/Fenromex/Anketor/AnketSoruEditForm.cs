/*
 * Edits one AnketSoru: the designer binds the question text and the DisardanSecmeli checkbox to
 * zEntitySourceGenel, and InitForm then binds the answer grid to the entity's Cevaplar list.
 */
using System.Windows.Forms;
using CoreControls.Controls;
using Core.Model;
using CoreControls.Controls.Grid;
using NordeZa.Entity.Fenromex.Anket;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Fenromex.Anketor
{
	public partial class AnketSoruEditForm : DialogEditForm
	{
		public AnketSoruEditForm()
		{
			InitializeComponent();
		}

		#region ILookUpEditForm

		/// <summary>
		/// Casts the base entity to AnketSoru, so a base entity of another type throws
		/// InvalidCastException on get.
		/// </summary>
		public AnketSoru CurrentEntity
		{
			get { return (AnketSoru)base.CurrentEntity; }
			set { base.CurrentEntity = value; }
		}

		protected override string Caption
		{
			get { return CurrentEntity.Soru; }
		}


		public override void InitForm()
		{
			base.InitForm();
			// CurrentEntity must be set before this runs, since Cevaplar is read from it.
			zEditGridCevaplar.SetBingingList<AnketSoruCevabi>(CurrentEntity.Cevaplar);
		}

		#endregion


	}
}
