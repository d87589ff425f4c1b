/*
 * Fills a selection grid with Il rows, listed by Adi. The list is loaded on first access and
 * reused for the life of the form instance.
 */
using System.Windows.Forms;
using Core.Model.Exceptions;
using CoreControls.Controls;
using CoreControls.Forms;
using Core.Model;
using NordeZa.Entity.Fenromex;
using Core.Model.Cache;

namespace ZaltaRio.Forms.GenelSecim
{
    public partial class IlSelectForm : SelectFormForGrid
    {
        private Core.Model.EntityList<Il> iller = null;

        public IlSelectForm()
        {
            InitializeComponent();
        }

        public override IEntityList Liste
        {
            get
            {
                // The read and sort run only on the first access. Later reads return the same
                // sorted list, so server-side changes show only in a new form instance.
                if (iller == null)
                {
                    iller = Utility.Service.ReadCollection<Il>(false, true);
                    iller.Sirala(new Siralama<Il>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
                }
                return iller;
            }
        }
    }
}
