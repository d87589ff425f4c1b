/*
 * Ties a HizmetTuru record to two HesapPlani records (HesapPlani and AlisHesapPlani) and one
 * HizmetTuruUstGrubu, plus Adi and Stoklu text. Each reference property caches the object it loads
 * through Utility.Service.ReadEntity, using its matching _ID field, the current session and the
 * tanimlamaModundaOkundu flag from Setting(). Validation first runs the base checks and then
 * rejects any HesapPlani for which AltHesabiVarmi() returns true, throwing a NullException that
 * names the account.
 */
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Service;
using static Core.Model.Utility;
using Core.Model.Db;
using System.Reflection.Emit;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true, "HIZMET_TURU", true, true)]
    public class HizmetTuru : EntityCustom
    {
        public long iD;

        [FieldSetting(true, true, "", "KOD_ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        [FieldSetting(true, true, "", JoinType.InnerJoin, "HesapPlani_ID", false, false)]
        public HesapPlani HesapPlani
        {
            // Lazy load: the first read fetches the record by hesapPlani_ID and stores it; if
            // ReadEntity returns null, the field stays null and the next read queries again.
            get
            {
                if (hesapPlani == null)
                    hesapPlani = Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hesapPlani;
            }
            set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }

        public string adi;
        [FieldSetting(true, false, "Adını Boş Geçemezsiniz.", "ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        public HizmetTuruUstGrubu hizmetTuruGrubu;
        public long hizmetTuruGrubu_ID;
        [FieldSetting(true, false, "Hizmet Türü Üst Grubunu Boş Geçemezsiniz", JoinType.InnerJoin, "UST_GRUP_ID", false, false)]
        public HizmetTuruUstGrubu HizmetTuruGrubu
        {
            get
            {
                if (hizmetTuruGrubu == null)
                    hizmetTuruGrubu = Utility.Service.ReadEntity<HizmetTuruUstGrubu>(hizmetTuruGrubu_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hizmetTuruGrubu;
            }
            set { Setting().NotifyPropertyChanged("HizmetTuruGrubu", value, true); }
        }

        /// <summary>
        /// Loaded the same way as HesapPlani but from alisHesapPlani_ID; Validation does not pass
        /// this account through AltHesabiVarmi.
        /// </summary>
        public HesapPlani alisHesapPlani;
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

        public string stoklu;
        [FieldSetting( true, true, "", "STOKLU")]
        public string Stoklu
        {
            get { return stoklu; }
            set { Setting().NotifyPropertyChanged("Stoklu", value); }
        }

        /// <summary>
        /// Order matters: base.Validation runs first, and only then is HesapPlani loaded, if not
        /// yet cached, and checked; the thrown NullException carries the account's Adi and this
        /// entity.
        /// </summary>
        public override void Validation()
        {
            base.Validation();
            if (HesapPlani.AltHesabiVarmi())
            {
                throw new NullException(HesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.", this);
            }
        }
    }
}
