/*
 * Ties a Personel to a PersonelIzinTipi with a whole-number GecerlilikGunSayisi. Each reference is
 * loaded on its own first access from its _ID field through Service.ReadEntity in the current
 * session, then cached, so reading Personel never loads IzinTipi. Setters route values through
 * Setting().NotifyPropertyChanged, passing true for the two references and false for the day
 * count.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(true)]
    public class PersonelIzinTanimi : Core.Model.Entity
    {
        #region Nitelikler
        public Personel personel;
        public long personel_ID;
        
        public int gecerlilikGunSayisi;
        
        public PersonelIzinTipi izinTipi;
        /// <summary>
        /// Used only while izinTipi is null; later changes to this key alone do not alter what
        /// IzinTipi returns.
        /// </summary>
        public long izinTipi_ID;
        #endregion

        #region Ozellikler
        [FieldSetting(true, true, "", JoinType.InnerJoin, "", false, false)]
        public Personel Personel {
            get {
                if (personel == null)
                    personel = Service.ReadEntity<Personel>(personel_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personel;
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }
        
        [FieldSetting(true, false, "Gün Sayısını Belirtiniz")]
        public int GecerlilikGunSayisi {
            get { return gecerlilikGunSayisi; }
            set { Setting().NotifyPropertyChanged("GecerlilikGunSayisi", value, false); }
        }
        
        [FieldSetting(true, false, "İzin Tipini Boş Geçemezsiniz", JoinType.InnerJoin, "", false, false)]
        public PersonelIzinTipi IzinTipi {
            get {
                if (izinTipi == null)
                    izinTipi = Service.ReadEntity<PersonelIzinTipi>(izinTipi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return izinTipi;
            }
            set { Setting().NotifyPropertyChanged("IzinTipi", value, true); }
        }
        #endregion
    }
}
