/*
 * Lists TatilGunu records by name, start and end dates, leave-day count and description. It pairs
 * them with TatilGunuEditForm for editing.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;
using Core.Model;

namespace ZaltaRio.Forms.YeniPersonel.Izin
{
  public partial class TatilGunuListForm : ListForm
  {
    public TatilGunuListForm ()
    {
      InitializeComponent ();
      }
		public override EditForm EditForm {
			get { return new TatilGunuEditForm(); }
			}

		public override string EntityFullName {
			// The literal must match the TatilGunu class's namespace and name.
			get { return "NordeZa.Entity.Fenromex.TatilGunu"; }
			}
		}
	}
