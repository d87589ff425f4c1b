/*
 * Fills a grid-based selection form with Hizmet rows. The form keeps no copy, so each read of
 * Liste calls the service for a fresh collection.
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
    public partial class HizmetSelectForm : SelectFormForGrid
    {

        public HizmetSelectForm()
        {
            InitializeComponent();
        }

        public override IEntityList Liste
        {
            get
            {

                return Utility.Service.ReadCollection<Hizmet>(true, true);
            }
        }
    }
}
