using CoreControls.Forms;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex.Anket;

namespace ZaltaRio.Forms.Fenromex.Anketor
{
	/// <summary>
	/// Survey list; the survey result form picks its survey here.
	/// </summary>
	public partial class AnketListForm : ListForm
	{
		public AnketListForm()
		{
			InitializeComponent();
		}

		public override IEntityList Listele()
		{
			return Service.ReadCollection<Anket>(false, false);
		}

		public override string EntityFullName
		{
			get { return "NordeZa.Entity.Fenromex.Anket.Anket"; }
		}
	}
}
