/*
 * Holds an entry under FATURA_DIZAYN_PARAMETRELERI, keyed by SABLON_ID, with a required
 * SABLON_ADI. As elsewhere, the setters pass values to Setting().NotifyPropertyChanged, and the
 * getters return the iD and adi fields.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "FATURA_DIZAYN_PARAMETRELERI", true, true)]
    public class FaturaDizayn : EntityCustom
    {
        public Int64 iD;
        public string adi;

        [FieldSetting(true, true, "", "SABLON_ID", true)]
        public Int64 ID
        {
            set
            {
                Setting().NotifyPropertyChanged("ID", value, false);
            }
            get
            {
                return iD;
            }
        }

        [FieldSetting(true, false, "Adını Boş Geçemezsiniz", "SABLON_ADI", false)]
        public string Adi
        {
            set
            {
                Setting().NotifyPropertyChanged("Adi", value, false);
            }
            get
            {
                return adi;
            }

        }
    }
}
