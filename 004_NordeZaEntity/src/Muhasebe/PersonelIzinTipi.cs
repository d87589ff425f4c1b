/*
 * Holds an Adi, an Aciklama, an int IzinSuresi and a child list of PersonelIzinSuresi rows exposed
 * through Sureler. The scalar setters route through NotifyPropertyChanged.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true)]
    public class PersonelIzinTipi : Core.Model.Entity
    {
        #region Nitelikler
        public string adi;
        
        public string aciklama;
        
        public int izinSuresi;

        public EntityList<PersonelIzinSuresi> sureler;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "İzin Tipini Boş Geçemezsiniz")]
        public string Adi {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public string Aciklama {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }
        
        [FieldSetting(true, true, "İzin Süresünü Boş Geçemezsiniz")]
        public int IzinSuresi {
            get { return izinSuresi; }
            set { Setting().NotifyPropertyChanged("IzinSuresi", value, false); }
        }

        [FieldSetting(true, false)]
        public EntityList<PersonelIzinSuresi> Sureler
        {
            get {
                if (sureler == null){
                    // Built from the name PersonelIzinTipi and this object, then read with
                    // Oku(false) on first access only. Later calls return the same list, and with
                    // no setter, only clearing sureler forces a new read.
                    sureler = new EntityList<PersonelIzinSuresi>("PersonelIzinTipi", this);
                    sureler.Oku(false);
                }
                return sureler; }
        }

        #endregion
    }
}
