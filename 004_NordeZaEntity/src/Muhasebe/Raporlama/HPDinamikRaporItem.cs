/*
 * One row of the HPDinamikRapor tree. It belongs to a report through HPRapor, finds its parent
 * through UstItem, finds its children by searching the report's items, and owns its account lines
 * in Items. HesaplariniTopla fills Tutar from those lines for a date range. HPDinamikRapor then
 * sets Tutar again from the evaluated formula when the formula is not empty.
 */
using System;
using Core.Model;
using ExpressionParser;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting(false,"",false,false)]
    public class HPDinamikRaporItem : Core.Model.Entity
    {
        public HPDinamikRapor hPRapor;
        public Int64 hPRapor_ID;
        public string adi;
        public EntityList<HPDinamikRaporItemItem> items;
        public HPDinamikRaporItem ustItem;
        public Int64 ustItem_ID;
        public string formulKey;
        public string formul;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public HPDinamikRapor HPRapor
        {
            get {
                if (hPRapor == null)
                    hPRapor = Utility.Service.ReadEntity<HPDinamikRapor>(hPRapor_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hPRapor;
            }
            set { Setting().NotifyPropertyChanged("HPRapor", value, true); }
        }
        [FieldSetting(true, false, "Alt Başlığı Boş Geçemezsiniz", "", false)]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        [FieldSetting(true, false)]
        public EntityList<HPDinamikRaporItemItem> Items
        {
            get
            {
                if (items == null)
                {
                    // The "HPRaporItem" string names the back-reference property on
                    // HPDinamikRaporItemItem. The lines are read only once, on first access.
                    items = new EntityList<HPDinamikRaporItemItem>("HPRaporItem", this);
                    items.Oku(false);
                }
                return items;
            }
        }
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public HPDinamikRaporItem UstItem
        {
            get {
                if (ustItem == null)
                    ustItem = Utility.Service.ReadEntity<HPDinamikRaporItem>(ustItem_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return ustItem;
            }
            set { Setting().NotifyPropertyChanged("UstItem", value, true); }
        }
        [FieldSetting(true, true, "", "", false)]
        public string FormulKey
        {
            get { return formulKey; }
            set { Setting().NotifyPropertyChanged("FormulKey", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public string Formul
        {
            get { return formul; }
            set { Setting().NotifyPropertyChanged("Formul", value); }
        }
        private IEntityList subItems;
        public IEntityList SubItems
        {
            get {
                // Re-filtered on every get from HPRapor.Items, the report's whole item list,
                // keeping the items whose UstItem is this one, sorted by Adi. Reading it loads
                // HPRapor lazily if needed.
                subItems = HPRapor.Items.Ara(new Filtre("UstItem", FiltreTipleri.Esit, this));
                subItems.Sirala<HPDinamikRaporItem>(new Siralama<HPDinamikRaporItem>(SortOrder.KucuktenBuyuge, "Adi"));
                return subItems;
            }
        }
        /// <summary>
        /// BorcTutari and AlacakTutari are plain fields with no FieldSetting and no change
        /// notification, unlike the mapped properties above.
        /// </summary>
        private decimal borcTutari;
        public decimal BorcTutari
        {
            get { return borcTutari; }
            set { borcTutari = value; }
        }
        private decimal alacakTutari;
    
        public decimal AlacakTutari
        {
            get { return alacakTutari; }
            set
            {
                alacakTutari = value;
            }
        }
 
        public decimal BakiyeTutari
        {
            // Derived on every read. For example, a BorcTutari of 100 and an AlacakTutari of 40
            // give 60.
            get { return BorcTutari - AlacakTutari; }
        }
        private decimal tutar;
        internal void HesaplariniTopla(DateTime tarih1, DateTime tarih2)
        {
            // The total is reset first so that a repeated run does not add onto the previous one.
            // An item with children but no account lines returns 0 and leaves its amount to its
            // formula. Otherwise each line adds its account's date-range total into tutar by ref,
            // so an item with neither children nor lines stays at 0.
            tutar = 0;
            if (this.SubItems.Count > 0 && Items.Count <= 0)
                return;
            foreach (HPDinamikRaporItemItem item in Items)
            {
                item.HesapPlani.TariheGoreToplamVer(tarih1,tarih2, item.TutarTipi,ref tutar);
            }
        }

        public bool IsRoot
        {
            get {
                // True when the lazily read UstItem reports IsNull.
                return UstItem.IsNull ? true : false;
            }
        }

        public decimal Tutar
        {
            get { return tutar; }
            set { tutar = value; }
        }
    }
}
