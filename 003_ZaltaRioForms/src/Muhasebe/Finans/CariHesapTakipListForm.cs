/*
 * Lists the CariHesap records whose UstCariHesap equals null, sorted by Adi, for the ListForm base
 * to show in its grid, and supplies that base with the entity type name and the edit form it uses.
 */
using System.Windows.Forms;

using CoreControls.Forms;

using Core.Model;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public partial class CariHesapTakipListForm : ListForm
    {
        public CariHesapTakipListForm()
        {
            InitializeComponent();
        }

        public override IEntityList Listele()
        {           
            Filtre filtre = new Filtre("UstCariHesap", FiltreTipleri.Esit, null);            
            EntityList<CariHesap> dbList = Core.Model.Utility.Service.ReadCollection<CariHesap>(filtre);
            // Sorting happens in memory on the list already read, not in the query.
            dbList.Sirala(new Siralama<CariHesap>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));

            return dbList;
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.CariHesap"; }
        }

        public override EditForm EditForm
        {
            // Each read of this property builds a new edit form.
            get { return new CariHesapTakipEditForm(); }
        }

    }
}
