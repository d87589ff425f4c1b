/*
 * Maps one row of the table named in ClassSetting to a code, a name and an id, with each property
 * naming its column in FieldSetting.
 */
using System;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "HASTA_KABUL_ALT_FRM_TIP", true, true)]
    public class HastaKabulAltFormTipi : Core.Model.EntityCustom
    {
        public System.Int32 kodu;
        public System.String adi;
        public System.Int64 iD;

        /// <summary>
        /// Kodu is paired with a column string that differs from its own name, so the property and
        /// the column are renamed independently.
        /// </summary>
        [Core.Model.FieldSetting( true, false, "Kodunu Boş Geçemezsiniz", "TEDAVI_TIP_MEDULA_KODU",false)]
        public System.Int32 Kodu
        {
            get { return kodu; }
            set  { Setting().NotifyPropertyChanged("Kodu", value, false);}
        }
        [Core.Model.FieldSetting( true, false, "Adını Boş Geçemezsiniz", "ADI",false)]
        public System.String Adi
        {
            get { return adi; }
            set  { Setting().NotifyPropertyChanged("Adi", value, false);}
        }
        /// <summary>
        /// ID alone has true as its last FieldSetting flag, as GrupId does in GrupDigerYetki.
        /// </summary>
        [Core.Model.FieldSetting( true, true, "", "ID",true)]
        public System.Int64 ID
        {
            get { return iD; }
            set  { Setting().NotifyPropertyChanged("ID", value, false);}
        }
        
   }
}
