/*
 * Holds a mapping entity that pairs a MuhasebeFisTipi value with a HesapPlani record and two
 * boolean flags, Borc and Alacak. Each setter passes its value to Setting().NotifyPropertyChanged
 * under the property's name instead of writing the backing field. The HesapPlani getter loads its
 * record from hesapPlani_ID the first time it is read and keeps it.
 */
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true,"",true)]
    public class HesapPlaniFisTipiMap : Core.Model.Entity
    {
        public MuhasebeFisTipi fisTipi;
        [FieldSetting(true, false, "Fiş Tipini Boş Geçemezsiniz", "", false)]
        public MuhasebeFisTipi FisTipi
        {
            get { return fisTipi; }
            set { Setting().NotifyPropertyChanged("FisTipi", value); }
        }
        public HesapPlani hesapPlani;
        /// <summary>
        /// Key that the HesapPlani getter reads through while hesapPlani is still null; changing it
        /// after a load has no effect here, because the cached object is returned from then on.
        /// </summary>
        public long hesapPlani_ID;
        [FieldSetting(true, false, "Hesap Planını Boş Geçemezsiniz", JoinType.InnerJoin, "", false, false)]
        public HesapPlani HesapPlani
        {
            get
            {
                if (hesapPlani == null)
                    hesapPlani = Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hesapPlani;
            }
            set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }
        public bool borc;
        [FieldSetting(true, false, "", "", false)]
        public bool Borc
        {
            get { return borc; }
            set { Setting().NotifyPropertyChanged("Borc", value); }
        }

        public bool alacak;
        [FieldSetting(true, false, "", "", false)]
        public bool Alacak
        {
            get { return alacak; }
            set { Setting().NotifyPropertyChanged("Alacak", value); }
        }
    }
}
