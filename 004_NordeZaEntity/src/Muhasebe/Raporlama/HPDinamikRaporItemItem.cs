/*
 * One account line of an HPDinamikRaporItem. It names a HesapPlani and a FisTutarTipi, and
 * HesaplariniTopla passes that type to the account's TariheGoreToplamVer to add the account's
 * date-range total into the item's amount. Both references are read lazily from their stored IDs
 * through the current session.
 */
using System;
using Core.Model;
using ExpressionParser;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting(false,"",false,false)]
    public class HPDinamikRaporItemItem : Core.Model.Entity
    {
        public HPDinamikRaporItem hPRaporItem;
        public Int64 hPRaporItem_ID;
        public HesapPlani hesapPlani;
        public Int64 hesapPlani_ID;
        public FisTutarTipi tutarTipi;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public HPDinamikRaporItem HPRaporItem
        {
            get {
                if (hPRaporItem == null)
                    hPRaporItem = Utility.Service.ReadEntity<HPDinamikRaporItem>(hPRaporItem_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hPRaporItem;
            }
            set { Setting().NotifyPropertyChanged("HPRaporItem", value, true); }
        }
        [FieldSetting(true, false, "Hesap Planı nı Boş Geçemezsiniz", JoinType.LeftJoin, "", false, false)]
        public HesapPlani HesapPlani
        {
            get {
                if (hesapPlani == null)
                    hesapPlani = Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hesapPlani;
            }
            set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }
        [FieldSetting(true, false, "", "", false)]
        public FisTutarTipi TutarTipi
        {
            // TutarTipi is stored by value and has no lazy read.
            get { return tutarTipi; }
            set { Setting().NotifyPropertyChanged("TutarTipi", value); }
        }
    }
}
