/*
 * Holds one set of decimal durations (GunSayisi, IzinSuresi, GecerlilikSuresi) belonging to a
 * PersonelIzinTipi. PersonelIzinTipi.Sureler reads these rows as its child list by building an
 * EntityList with the name PersonelIzinTipi, which is the name of the reference property declared
 * here. The reference is loaded lazily from personelIzinTipi_ID in the current session.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(true)]
    public class PersonelIzinSuresi : Core.Model.Entity
    {
        #region Nitelikler
        public decimal gunSayisi;
        
        public decimal izinSuresi;
        
        public PersonelIzinTipi personelIzinTipi;
        /// <summary>
        /// Read only while personelIzinTipi is null; after that, changing this key alone leaves the
        /// getter returning the cached object.
        /// </summary>
        public long personelIzinTipi_ID;
        
        /// <summary>
        /// Decimal like the other durations here, while PersonelIzinTipi.IzinSuresi is an int.
        /// </summary>
        public decimal gecerlilikSuresi;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "İzin Gün Sayısını Boş Geçemezsiniz")]
        public decimal GunSayisi {
            get { return gunSayisi; }
            set { Setting().NotifyPropertyChanged("GunSayisi", value, false); }
        }
        
        [FieldSetting(true, false, "İzin Süresini Boş Geçemezsiniz")]
        public decimal IzinSuresi {
            get { return izinSuresi; }
            set { Setting().NotifyPropertyChanged("IzinSuresi", value, false); }
        }
        
        [FieldSetting(true, true, "", JoinType.InnerJoin, "", false, false)]
        public PersonelIzinTipi PersonelIzinTipi {
            get {
                if (personelIzinTipi == null)
                    personelIzinTipi = Service.ReadEntity<PersonelIzinTipi>(personelIzinTipi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personelIzinTipi;
            }
            set { Setting().NotifyPropertyChanged("PersonelIzinTipi", value, true); }
        }
        
        [FieldSetting(true, false, "Geçerlilik Süresini Belirtiniz")]
        public decimal GecerlilikSuresi {
            get { return gecerlilikSuresi; }
            set { Setting().NotifyPropertyChanged("GecerlilikSuresi", value, false); }
        }
        #endregion
    }
}
