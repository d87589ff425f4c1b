/*
 * Lists Hizmet rows whose Turu has Stoklu set to "E", leaving out rows marked Iptal. Yenile calls
 * Cache.CacheTemizle for the Hizmet type before the base refresh.
 */
using System.Windows.Forms;
using Core.Model.Exceptions;
using CoreControls.Controls;
using CoreControls.Forms;
using Core.Model;
using NordeZa.Entity.Fenromex;
using Core.Model.Cache;

namespace ZaltaRio.Forms
{
    public partial class HizmetListForm : ListForm
    {
        public HizmetListForm()
        {
            InitializeComponent();
        }

        public override IEntityList Listele()
        {
            // Two conditions are joined with AND. For example, a row with Turu.Stoklu "E" and
            // Iptal "E" is excluded.
            Filtre filtre = new Filtre("Turu.Stoklu", FiltreTipleri.Esit, "E");
            filtre.Ve("Iptal", FiltreTipleri.EsitDegil, "E");
            return Utility.Service.ReadCollection<Hizmet>(filtre, true, true);
        }

        public override void Yenile()
        {
            // This call must come before base.Yenile, so the clearing happens ahead of the reload.
            Cache.CacheTemizle(typeof(Hizmet));
            base.Yenile();
        }

        public override string EntityFullName
        {
            get { return typeof(Hizmet).FullName; }
        }
    }
}
