/*
 * Maps a row of HIZMETLER, the hospital program's service catalogue, onto an entity and links it
 * to the accounting side: its type (Muhasebe.HizmetTuru), its sales and purchase accounts in
 * HesapPlani, and its FormElliYediCinsi. Each link is stored as an _ID field plus a cache field,
 * and its getter reads the object through Utility.Service on first access and keeps it.
 * UygulayanServisleri and AlisHesapPlaniBul are worked out from these links on every call and
 * cache nothing.
 */
using System;
using Core.Model;
using NordeZa.Entity.Muhasebe;

namespace NordeZa.Entity.Fenromex
{
    /// <summary>
    /// A service (or material) of the hospital's catalogue, read from HIZMETLER; its key is
    /// KOD_ID. Its own accounts come before those of its type and of the type's group.
    /// </summary>
    [ClassSetting(false, "HIZMETLER", true)]
    public class Hizmet : EntityCustom
    {
        public long kOD_ID;
        public string kodu;
        public string adi;
        public string iptal;
        public string hizmetTip;
        public Muhasebe.HizmetTuru turu;
        /// <summary>
        /// The type's id. The Turu getter reads by it, and AlisHesapPlaniBul depends on Turu
        /// whenever the service has no purchase account of its own.
        /// </summary>
        public long turu_ID;
        /// <summary>
        /// These are two separate accounts: HesapPlani (HESAP_PLANI_ID) and AlisHesapPlani
        /// (ALIS_HESAP_PLANI_ID). Only the purchase account has a fallback, through
        /// AlisHesapPlaniBul.
        /// </summary>
        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        public HesapPlani alisHesapPlani;
        public long alisHesapPlani_ID;
        public FormElliYediCinsi formElliYediCinsi;
        public long formElliYediCinsi_ID;

        [FieldSetting(true, true, "", "KOD_ID", true)]
        public long KOD_ID
        {
            get { return kOD_ID; }
            set { Setting().NotifyPropertyChanged("KOD_ID", value); }
        }

        [FieldSetting(true, false, "Hizmet Kodunu Boş Geçemezsiniz", "KOD_TEXT")]
        public string Kodu
        {
            get { return kodu; }
            set { Setting().NotifyPropertyChanged("Kodu", value); }
        }

        [FieldSetting(true, false, "Hizmet Adını Boş Geçemezsiniz", "ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        [FieldSetting(true, true, "", "IPTAL_FLG")]
        public string Iptal
        {
            get { return iptal; }
            set { Setting().NotifyPropertyChanged("Iptal", value); }
        }

        [FieldSetting(true, true, "", "HIZMET_TIP")]
        public string HizmetTip
        {
            get { return hizmetTip; }
            set { Setting().NotifyPropertyChanged("HizmetTip", value); }
        }

        [FieldSetting(true, false, "Hizmet Türünü Boş Geçemezsiniz", JoinType.LeftJoin, "TUR_ID", false, true)]
        public Muhasebe.HizmetTuru Turu
        {
            get
            {
                if (turu == null)
                    turu = Utility.Service.ReadEntity<Muhasebe.HizmetTuru>(turu_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return turu;
            }
            set { Setting().NotifyPropertyChanged("Turu", value, true); }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "HESAP_PLANI_ID", true, false)]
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

        [FieldSetting(true, true, "", JoinType.LeftJoin, "ALIS_HESAP_PLANI_ID", true, false)]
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

        [FieldSetting(true, true, "", JoinType.LeftJoin, "FORMELLIYEDICINSI_ID", true, false)]
        public FormElliYediCinsi FormElliYediCinsi
        {
            get
            {
                if (formElliYediCinsi == null)
                    formElliYediCinsi = Utility.Service.ReadEntity<FormElliYediCinsi>(formElliYediCinsi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return formElliYediCinsi;
            }
            set { Setting().NotifyPropertyChanged("FormElliYediCinsi", value, true); }
        }

        /// <summary>
        /// The departments that perform this service (its SERVIS_HIZMET links).
        /// </summary>
        public EntityList<Servis> UygulayanServisleri
        {
            get
            {
                // A new list is built on each access, so adding to it changes nothing that is
                // stored, and every call runs a new ReadCollection query.
                EntityList<Servis> servisler = new EntityList<Servis>();
                // Takes the HizmetServisMap rows whose Hizmet equals this service and collects
                // each map's Servis. A service with no links gives an empty list, and a department
                // linked twice appears twice.
                foreach (HizmetServisMap map in Utility.Service.ReadCollection<HizmetServisMap>(new Filtre("Hizmet", FiltreTipleri.Esit, this), false, false))
                    servisler.Add(map.Servis);
                return servisler;
            }
        }

        /// <summary>
        /// The purchase account: the service's own, else its type's, else the type group's.
        /// </summary>
        public HesapPlani AlisHesapPlaniBul()
        {
            // The order matters: the service's own account wins, then Turu's, then
            // Turu.HizmetTuruGrubu's. For example, a service with no purchase account whose type
            // has one returns the type's account, and the group is not consulted. Reading
            // AlisHesapPlani and Turu here triggers their lazy loads.
            if (!AlisHesapPlani.IsNull)
                return AlisHesapPlani;
            if (!Turu.AlisHesapPlani.IsNull)
                return Turu.AlisHesapPlani;
            // The last level is returned without an IsNull test, so a caller still has to test
            // IsNull on the result.
            return Turu.HizmetTuruGrubu.AlisHesapPlani;
        }

        /// <summary>
        /// Shows the service by its Adi alone, without Kodu.
        /// </summary>
        public override string ToString()
        {
            return Adi;
        }
    }
}
