using Core.Model;
namespace NordeZa.Entity.Fenromex
{
    using NordeZa.Entity.Muhasebe;
    using static Core.Model.Utility;
    using System.Runtime.CompilerServices;

    [ClassSetting(true, "HASTA_HIZMET", false, true)]
    public class HastaHizmet : HastaFormItem
    {
        private Hasta hasta;
        private long hasta_ID;
        private string odemeDurumu;
        private NordeZa.Entity.Muhasebe.FaturaItem faturaItem;
        private long faturaItem_ID;

        [FieldSetting(true, true, "", JoinType.InnerJoin, "FATURA_ITEM_ID", false)]
        public NordeZa.Entity.Muhasebe.FaturaItem FaturaItem
        {
            get
            {
                if (this.faturaItem == null)
                {
                    return (this.faturaItem = Service.ReadEntity<NordeZa.Entity.Muhasebe.FaturaItem>(this.faturaItem_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.faturaItem;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("FaturaItem", value, true);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "HASTA_ID", false)]
        public Hasta Hasta
        {
            get
            {
                if (this.hasta == null)
                {
                    return (this.hasta = Service.ReadEntity<Hasta>(this.hasta_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.hasta;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Hasta", value, true);
            }
        }

        [FieldSetting(true, true, "", "ODEME_DURUMU", false)]
        public string OdemeDurumu
        {
            get
            {
                return this.odemeDurumu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("OdemeDurumu", value, false);
            }
        }
    }
}
