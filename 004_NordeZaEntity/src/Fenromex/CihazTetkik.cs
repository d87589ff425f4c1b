/*
 * Links a Hizmet to values stored under CIHAZ_TETKIK: a device code, Erkek, Bayan and Panik
 * min/max limits, a unit, a formula, a Gonder value and a CihazID. Every limit and the formula are
 * kept as strings, so this class enforces no numeric range or ordering between any min and max.
 * Only Hizmet is a lazily loaded entity reference; CihazID is a plain Int64 with no object behind
 * it. As in the other entities, the setters hand values to Setting().NotifyPropertyChanged instead
 * of assigning fields.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "CIHAZ_TETKIK", true, true)]
    public class CihazTetkik : EntityCustom
    {
        public Int64 iD;
        public Hizmet hizmet;
        public Int64 hizmet_ID;
        public string cihazKod;
        public string erkekMin;
        public string erkekMax;
        public string gonder;
        public string formul;
        public string birim;
        public string panikMin;
        public string panikMax;
        public string bayanMax;
        public string bayanMin;
        /// <summary>
        /// A bare number, unlike hizmet and hizmet_ID, which pair a key with a cached object.
        /// </summary>
        public Int64 cihazID;
        
        [FieldSetting(true, true, "", "ID",true)]
        public Int64 ID
        {
            get
            {
                return iD;
            }
            set
            {
                Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        [FieldSetting(true, false, "Hizmeti Boş Geçme", JoinType.LeftJoin, "HIZMET_ID", false, false)]
        public Hizmet Hizmet
        {
            get
            {
                // Queries only while the field is null, using hizmet_ID and the current session. A
                // non-null result is kept, and a null one makes every later read query again.
                if (hizmet == null)
                    hizmet = Utility.Service.ReadEntity<Hizmet>(hizmet_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hizmet;
            }
            set
            {
                Setting().NotifyPropertyChanged("Hizmet", value, true);
            }
        }

        [FieldSetting(true, true, "", "CIHAZ_KOD", false)]
        public string CihazKod
        {
            get
            {
                return cihazKod;
            }
            set
            {
                Setting().NotifyPropertyChanged("CihazKod", value, false);
            }
        }

        /// <summary>
        /// ErkekMin and ErkekMax use the bare names MIN and MAX, while the Bayan and Panik limits
        /// carry the BAYAN_ and PANIK_ prefixes.
        /// </summary>
        [FieldSetting(true, true, "", "MIN", false)]
        public string ErkekMin
        {
            get
            {
                return erkekMin;
            }
            set
            {
                Setting().NotifyPropertyChanged("ErkekMin", value, false);
            }
        }

        [FieldSetting(true, true, "", "MAX", false)]
        public string ErkekMax
        {
            get
            {
                return erkekMax;
            }
            set
            {
                Setting().NotifyPropertyChanged("ErkekMax", value, false);
            }
        }

        /// <summary>
        /// Stored as a string rather than a bool, so whatever text the column holds passes through
        /// unchanged.
        /// </summary>
        [FieldSetting(true, true, "", "GONDER", false)]
        public string Gonder
        {
            get
            {
                return gonder;
            }
            set
            {
                Setting().NotifyPropertyChanged("Gonder", value, false);
            }
        }

        /// <summary>
        /// Free text that this class stores without parsing or evaluating it.
        /// </summary>
        [FieldSetting(true, true, "", "FORMUL", false)]
        public string Formul
        {
            get
            {
                return formul;
            }
            set
            {
                Setting().NotifyPropertyChanged("Formul", value, false);
            }
        }

        [FieldSetting(true, true, "", "BIRIM", false)]
        public string Birim
        {
            get
            {
                return birim;
            }
            set
            {
                Setting().NotifyPropertyChanged("Birim", value, false);
            }
        }

        /// <summary>
        /// A pair separate from the Erkek and Bayan limits. Like them it is text, such as "2.5",
        /// and nothing here checks that PanikMin is at most PanikMax.
        /// </summary>
        [FieldSetting(true, true, "", "PANIK_MIN", false)]
        public string PanikMin
        {
            get
            {
                return panikMin;
            }
            set
            {
                Setting().NotifyPropertyChanged("PanikMin", value, false);
            }
        }

        [FieldSetting(true, true, "", "PANIK_MAX", false)]
        public string PanikMax
        {
            get
            {
                return panikMax;
            }
            set
            {
                Setting().NotifyPropertyChanged("PanikMax", value, false);
            }
        }

        [FieldSetting(true, true, "", "BAYAN_MAX", false)]
        public string BayanMax
        {
            get
            {
                return bayanMax;
            }
            set
            {
                Setting().NotifyPropertyChanged("BayanMax", value, false);
            }
        }

        [FieldSetting(true, true, "", "BAYAN_MIN", false)]
        public string BayanMin
        {
            get
            {
                return bayanMin;
            }
            set
            {
                Setting().NotifyPropertyChanged("BayanMin", value, false);
            }
        }

        /// <summary>
        /// The second argument is true and the last is false, as on the other plain columns; only
        /// ID passes true last.
        /// </summary>
        [FieldSetting(true, true, "", "CIHAZ_ID", false)]
        public Int64 CihazID
        {
            get
            {
                return cihazID;
            }
            set
            {
                Setting().NotifyPropertyChanged("CihazID", value, false);
            }
        }
    }
}
