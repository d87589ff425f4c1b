/*
 * Edit form for one TatilGunu. The designer binds its name, description and start and end dates.
 * The class adds only a typed entity and caption.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;
using Core.Model;

namespace ZaltaRio.Forms.YeniPersonel.Izin
{
  public partial class TatilGunuEditForm : EditForm
  {
    public TatilGunuEditForm ()
    {
      InitializeComponent ();
    }

		public TatilGunu CurrentEntity {
			// The cast throws if the base entity is not a TatilGunu.
			get { return (TatilGunu)base.CurrentEntity; }
			set { base.CurrentEntity = value; }
		}

		protected override string Caption {
			get { return CurrentEntity.Adi; }
			}
    }
  }
