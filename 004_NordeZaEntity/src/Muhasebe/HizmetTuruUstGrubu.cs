/*
 * Defines a group entity above HizmetTuru records. It carries an Adi, two HesapPlani references
 * that are loaded lazily from their _ID fields, and a read-only list of the HizmetTuru rows in the
 * group. Validation applies the same AltHesabiVarmi check to HesapPlani that HizmetTuru uses,
 * after the base checks.
 */
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;
using Core.Model.Db;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true, "HIZMET_TURU_UST_GRUP", true)]
    public class HizmetTuruUstGrubu : EntityCustom
    {
        public long iD;

        [FieldSetting(true, false, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        public string adi;
        [FieldSetting(true, false, "Adını Boş Geçemezsiniz", "ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        [FieldSetting(true, true, "", JoinType.InnerJoin, "HESAP_PLANI_ID", false, false)]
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
        public EntityList<HizmetTuru> hizmetTurleri;
        [FieldSetting(true, false)]
        public EntityList<HizmetTuru> HizmetTurleri
        {
            get
            {
                // Built once, on the first read: the list is created for this group with the name
                // of HizmetTuru's HizmetTuruGrubu property, the property whose type is this class,
                // and is then filled by Oku(false). Later reads return the same cached list
                // without reading again.
                if (hizmetTurleri == null)
                {
                    hizmetTurleri = new EntityList<HizmetTuru>("HizmetTuruGrubu", this);
                    hizmetTurleri.Oku(false);

                }
                return hizmetTurleri;
            }

        } 
        public HesapPlani alisHesapPlani;
        /// <summary>
        /// Key read by the AlisHesapPlani getter on first access; the cached object is not reloaded
        /// if this value changes afterwards.
        /// </summary>
        public long alisHesapPlani_ID;
        [FieldSetting(true, false, "", JoinType.InnerJoin, "ALIS_HESAP_PLANI_ID", false, false)]
        public HesapPlani AlisHesapPlani
        {
            get
            {
                if (alisHesapPlani == null)
                    alisHesapPlani = Utility.Service.ReadEntity<HesapPlani>(alisHesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return alisHesapPlani;
            }
            set { Setting().NotifyPropertyChanged("AlisHesapPlani", value, true); }
        }




        public override void Validation()
        {
            base.Validation();
            // Only HesapPlani is checked here; AlisHesapPlani is not passed through
            // AltHesabiVarmi.
            if (HesapPlani.AltHesabiVarmi())
            {
                throw new NullException(HesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.", this);
            }
        }


    }
}
