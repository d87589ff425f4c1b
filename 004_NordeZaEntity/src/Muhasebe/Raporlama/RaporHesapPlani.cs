/*
 * Holds one account-plan report row: code, name, debit and credit totals, its id and its parent
 * id, each behind a FieldSetting property. Read-only properties derive from those values:
 * one-sided balances clamp a negative difference to zero, IsAnaHesap marks rows with no positive
 * parent id, and the Toplam properties repeat a row's figures only for such top-level rows.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting]
    public class RaporHesapPlani : EntityCustom
    {
        public string kodu;
        public string adi;
        public decimal borcTutari;
        public decimal alacakTutari;
        public long iD;
        public long ustHesap_ID;

        #region Dynamic Fields

        [FieldSetting(true)]
        public string Kodu
        {
            get 
            { 
                return kodu; 
            }
            set 
            {
                // The setter never assigns kodu; it passes the property's name and the new value
                // to NotifyPropertyChanged, as all six properties here do.
                Setting().NotifyPropertyChanged("Kodu", value);
            }
        }

        [FieldSetting(true)]
        public string Adi
        {
            get 
            { 
                return adi; 
            }
            set 
            {
                Setting().NotifyPropertyChanged("Adi", value);
            }
        }

        [FieldSetting(true)]
        public decimal BorcTutari
        {
            get 
            { 
                return borcTutari; 
            }
            set 
            {
                Setting().NotifyPropertyChanged("BorcTutari", value);
            }
        }

        [FieldSetting(true)]
        public decimal AlacakTutari
        {
            get 
            { 
                return alacakTutari; 
            }
            set 
            {
                Setting().NotifyPropertyChanged("AlacakTutari", value);
            }
        }

        [FieldSetting(true)]
        public long ID
        {
            get 
            { 
                return iD; 
            }
            set 
            {
                Setting().NotifyPropertyChanged("ID", value);
            }
        }

        [FieldSetting(true)]
        public long UstHesap_ID
        {
            get 
            { 
                return ustHesap_ID; 
            }
            set 
            {
                Setting().NotifyPropertyChanged("UstHesap_ID", value);
            }
        }
        #endregion

        #region Extra Properties

        public decimal BakiyeBorcTutari
        {
            get
            {
                // With BorcTutari 150 and AlacakTutari 100 this is 50; with 100 against 150 it is
                // -50, which is clamped to 0 below.
                decimal bakiye = BorcTutari - AlacakTutari;
                if (bakiye < 0)
                    bakiye = 0;
                return bakiye;
            }
        }
        
        public decimal BakiyeAlacakTutari
        {
            get
            {
                // Mirror of BakiyeBorcTutari, so at most one of the two is above zero; equal
                // amounts give 0 for both.
                decimal bakiye = AlacakTutari - BorcTutari;
                if (bakiye < 0)
                    bakiye = 0;
                return bakiye;
            }
        }

        public bool IsAnaHesap
        {
            get
            {
                // Zero and negative parent ids both count as top-level, so an unset ustHesap_ID of
                // 0 makes the row a main account.
                if (UstHesap_ID <= 0)
                    return true;
                else
                    return false;
            }
        }

        public decimal ToplamBorc
        {
            get
            {
                // Rows with a parent report 0, so summing ToplamBorc over all rows adds only
                // top-level accounts; the next three properties follow the same rule.
                if (!IsAnaHesap)
                    return 0;
                return BorcTutari;
            }
        }
        
        public decimal ToplamAlacak
        {
            get
            {
                if (!IsAnaHesap)
                    return 0;
                return AlacakTutari;
            }
        }
        
        public decimal ToplamBorcBakiye
        {
            get
            {
                if (!IsAnaHesap)
                    return 0;
                return BakiyeBorcTutari;
            }
        }

        public decimal ToplamAlacakBakiye
        {
            get
            {
                if (!IsAnaHesap)
                    return 0;
                return BakiyeAlacakTutari;
            }
        }
        #endregion
    }
}
