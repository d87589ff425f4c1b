/*
 * A lookup record with an id and a required name, tied to the ANLASMALI_KURUM_TIPLERI name in
 * ClassSetting. Its setters pass values to Setting().NotifyPropertyChanged rather than assigning
 * iD or adi.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "ANLASMALI_KURUM_TIPLERI", true, true)] 
    public class AnlasmaliKurumTip : EntityCustom
    {
        public Int64 iD;
        public string adi;

        /// <summary>
        /// Like the other ID properties, it passes true as the last FieldSetting argument.
        /// </summary>
        [FieldSetting(true, true, "", "KURUM_TIP_ID", true)]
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

        [FieldSetting(true, false, "Adını Boş Geçemezsiniz", "KURUM_TIP_ADI", false)]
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
