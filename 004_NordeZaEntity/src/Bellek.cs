/*
 * Keeps process-wide static caches for the session's shared settings: the parameter record, the
 * user's group row, cash desk, group rights and firm/period selection. Most are read on first use
 * and never cleared, so later database changes are not seen until restart. It also registers and
 * reads general parameters, finds VAT ledger accounts, issues accounting voucher numbers per
 * active database, and compares a version stored under the current user's registry key with the
 * group user's version. ParametreOku requires ParameteleriYukle to have run first.
 * GrubunDigerYetkileri needs a non-zero group id, set by SetLoginSettings or read from GRUP_USER.
 */
using System;
using System.Reflection;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Fenromex.Yetki;
using Microsoft.Win32;

namespace NordeZa.Entity
{
    using static Core.Model.Utility;
    public class Bellek
    {
        /// <summary>
        /// Cache behind Parametre; null means not read yet, and it is shared by every caller in the
        /// process.
        /// </summary>
        private static Parametre parametre = null;
        /// <summary>
        /// Loads entity definitions from the NordeZa assembly, which must be present, then from
        /// SolriRaLibrary. A failure loading the second assembly is swallowed, so installs
        /// without it still start.
        /// </summary>
        public static void BellekYukle()
        {
            Assembly _assembly;
            _assembly = Assembly.Load("NordeZa");
            Service.LoadEntitys(_assembly);
            try
            {
                _assembly = Assembly.Load("SolriRaLibrary");
                Service.LoadEntitys(_assembly);
            }
            catch {  }
        }

        public static Parametre Parametre
        {
            get
            {
                if (parametre == null)
                {
                    // Only the first record read is used; an empty result throws instead of
                    // caching null, so the next access tries again.
                    EntityList<Parametre> parametreler = Service.ReadCollection<Parametre>(true, true);
                    if (parametreler.Count == 0) throw new CoreException("Parametreler Tanımlanmamış.");
                    parametre = parametreler.GetEntity<Parametre>(0);
                }
                return parametre;
            }
        }

        /// <summary>
        /// Returns the ledger account of the single KdvSabiti row matching both the VAT rate and
        /// the entry type, or null when none matches.
        /// </summary>
        public static HesapPlani KdvHesapPlaniBul(MuhasebeGirisTipi muhasebeGirisTipi, int kdvOrani)
        {
            // Both conditions are joined with AND, so a row must match the rate and the entry
            // type.
            Filtre filtre = new Filtre("KdvOrani", FiltreTipleri.Esit, kdvOrani);
            filtre.Ve("GirisTipi", FiltreTipleri.Esit, muhasebeGirisTipi);
            IEntityList collection = (IEntityList)Service.ReadCollection<KdvSabiti>(filtre, false, false, null);
            // No match is not an error here; callers get null and must handle it.
            if (collection == null || collection.Count==0)
            {
                return null;
            }
            else if (collection.Count>1)
                throw new NullException(kdvOrani.ToString() + " Kdv Oranı'na Ait " + muhasebeGirisTipi.ToString() + " Tipinde Birden Fazla Hesap Bulundu.");
            
            KdvSabiti kdvSabiti = collection.GetEntity<KdvSabiti>(0);

            return kdvSabiti.HesapPlani;
        }

        #region HesapFisiSiraBul

        /// <summary>
        /// Hands out the next voucher sequence number, kept in one MuhasebeFisSira row per period,
        /// where the period is the active database name. On the first call for a database the row
        /// is created with Sira 0 and saved as 1, so 1 is returned; the next call returns 2.
        /// </summary>
        public static int HesapFisiSiraBul()
        {
            int Sira = 0;
            // The read, the increment and the update all run in this ReadCommitted session, and
            // the commit makes the new number visible to others.
            DbSession session = new DbSession(System.Data.IsolationLevel.ReadCommitted, null);
            MuhasebeFisSira muhasebeSira = Service.ReadEntity<MuhasebeFisSira>(new Filtre("Donem", FiltreTipleri.Esit, Service.AktifDatabase.DatabaseName), true, session);
            if (muhasebeSira.IsNull)
            {
                muhasebeSira = Service.CreateEntity<MuhasebeFisSira>(false);
                muhasebeSira.Sira = Sira;
                muhasebeSira.Donem = Service.AktifDatabase.DatabaseName;
            }
            // The counter is incremented before saving, so the value returned is the one now
            // stored.
            muhasebeSira.Sira += 1;
            muhasebeSira.Setting().Update(session);
            session.Commit(null);
            return muhasebeSira.Sira;
        }

        #endregion HesapFisiSiraBul

        #region VezneKasa

        /// <summary>
        /// Cache behind AktifKasa; it is set only when the group user has a cash desk.
        /// </summary>
        private static VezneKasa aktifKasa = null;
        public static VezneKasa AktifKasa
        {
            get
            {
                if (aktifKasa == null)
                {
                    // Comes from the cached GrupUser row, so it reflects the user as read on first
                    // access.
                    VezneKasa kasa = GrupUser.VezneKasa;

                    // A user without a cash desk gets an exception on every access, because
                    // nothing is cached in that case.
                    if (kasa.IsNull)
                        throw new NullException("Kullanabileceğiniz Kasa Bulunamadı."); 

                    aktifKasa = kasa;
                }

                return aktifKasa;
            }
        }
        #endregion VezneKasa

        #region getGrubunDigerYetkileri
        static int kullaniciGrupId = 0;
        /// <summary>
        /// Set by SetLoginSettings, else read at first use. Changing it later does not reload the
        /// rights already cached.
        /// </summary>
        public static int KullaniciGrupId
        {
            get
            {
                // The program's own sign-in sets no group: the signed-in user's group (GRUP_USER) is
                // read as SetLoginSettings reads it.
                if (Bellek.kullaniciGrupId == 0 && Service.AktifKullanici != null)
                {
                    GrupUser item = Service.ReadEntity<GrupUser>(new Filtre("UserName", FiltreTipleri.Esit, Service.AktifKullanici.UserName), false);
                    // When no user row matches, the id stays 0, and GrubunDigerYetkileri then
                    // throws.
                    if (item != null && !item.IsNull)
                        Bellek.kullaniciGrupId = (int)item.Grup_ID;
                }
                return Bellek.kullaniciGrupId;
            }
            set { Bellek.kullaniciGrupId = value; }
        }

        /// <summary>
        /// Cache behind GrubunDigerYetkileri, read once for the group id current at first use.
        /// </summary>
        static GrupDigerYetki grubunDigerYetkileri = null;
        public static GrupDigerYetki GrubunDigerYetkileri
        {
            get
            {
                if (grubunDigerYetkileri == null)
                {
                    // Reading the property first may load the id from GRUP_USER; the filter below
                    // then uses the field this has just filled.
                    if (KullaniciGrupId <= 0)
                        throw new NullException("Kullanıcı'nın Grup ID si Set Edilmemiş. ");

                    grubunDigerYetkileri = Service.ReadEntity<GrupDigerYetki>(new Filtre("GrupId", FiltreTipleri.Esit, kullaniciGrupId), false);
                }

                return grubunDigerYetkileri;
            }
        }
        #endregion getGrubunDigerYetkileri

        #region KasaTransferi
        /// <summary>
        /// Resolves the ledger account through the payment type flagged for cash transfers, and
        /// throws if either the type or its account is missing.
        /// </summary>
        internal static HesapPlani GetKasaTransferHesapPlani()
        {
            TediyeTipi tediyeTipi = GetKasaTransferTediyeTipi();
            if (tediyeTipi.HesapPlani.IsNull)
                throw new NullException("Kasa Transfresi İçin Oluşturulacak Tediye Tipi'ne Bağlı Hesap Planlı Bulunamadı.");
            return tediyeTipi.HesapPlani;
        }

        internal static TediyeTipi GetKasaTransferTediyeTipi()
        {
            // The payment type is the one whose KasaTransferTipi is "E"; it throws when none is
            // found.
            TediyeTipi result = Service.ReadEntity<TediyeTipi>(new Filtre("KasaTransferTipi", FiltreTipleri.Esit, "E"), false);

            if (result.IsNull)
                throw new NullException("Kasa Transfresi İçin Oluşturulacak Tediye Tipi Bulunamadı.");

            return result;
        }
        #endregion KasaTransferi

        #region GrupUser

        /// <summary>
        /// Cache behind GrupUser, read by the signed-in user's name on first access and then kept
        /// for the process.
        /// </summary>
        private static GrupUser grupUser = null;
        public static GrupUser GrupUser
        {
            get 
            {
                if (grupUser == null)
                    grupUser = Service.ReadEntity<GrupUser>(new Filtre("UserName", FiltreTipleri.Esit, Service.AktifKullanici.UserName), false);

                return grupUser;
            }
        }
        #endregion GrupUser

        #region Registry Version Kontrol
        /// <summary>
        /// Uses CreateSubKey, so the FENROMEX key under HKCU is created if it is absent. A missing
        /// value, or one that is not a string, returns null.
        /// </summary>
        public static string ReadKey(string KeyName)
        {
            // Opening the registry key
            RegistryKey rk = Registry.CurrentUser;
            RegistryKey sk1 = rk.CreateSubKey("FENROMEX");
            if (sk1 == null)
            {
                return null;
            }
            else
            {
                try
                {
                    // If the RegistryKey exists I get its value
                    // or null is returned.
                    return (string)sk1.GetValue(KeyName);
                }
                catch (Exception e)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Creates HKCU\FENROMEX if it is absent and writes the value under KeyName; any exception
        /// is turned into false.
        /// </summary>
        public static bool WriteKey(string KeyName, object Value)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser;
                RegistryKey sk1 = rk.CreateSubKey("FENROMEX");
                // Save the value
                sk1.SetValue(KeyName, Value);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the group user has a version and the registry Version value is missing or
        /// differs from it. With group version "A" and stored "B", or nothing stored, it returns
        /// true; with both "A" it returns false.
        /// </summary>
        public static bool VersionDegistimi()
        {
            // A group user without a version never reports a change, whatever the registry holds.
            if (String.IsNullOrEmpty(Bellek.GrupUser.Version))
            {
                return false;
            }
            string version = Bellek.ReadKey("Version");
            if (String.IsNullOrEmpty(version) || version != Bellek.GrupUser.Version)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion Registry Version Kontrol

        #region Parametre
        /// <summary>
        /// Registers each general parameter definition with its code, description, group, allowed
        /// values, data type and, for references, the referenced entity type. ParametreOku finds a
        /// parameter by its code in this list.
        /// </summary>
        public static void ParameteleriYukle()
        {
            SabitlerKutuphanesi.ParametreEkle("HASTANE_ADI", "Hastane'nin Adını Belirtir.", "Genel Bilgiler", "", YetkiDataTipi.String, "");
            SabitlerKutuphanesi.ParametreEkle("MUAYENE_KODID", "Muayene Kodunu Belirten Hizmeti Belirtiniz.", "Hizmet", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Fenromex.Hizmet");
            SabitlerKutuphanesi.ParametreEkle("SEVK_KODID", "Sevk Hizmeti Kodunu Belirtne Hizmeti Belirtiniz.", "Hizmet", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Fenromex.Hizmet");
            SabitlerKutuphanesi.ParametreEkle("DIS_KODID", "Diş Hizmeti'ni", "Genel Parametreler", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Fenromex.Hizmet");
            SabitlerKutuphanesi.ParametreEkle("SSK_ID", "SSK Kurumunu Belirtiniz.", "Kurum Bilgileri", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Muhasebe.CariHesap");
            SabitlerKutuphanesi.ParametreEkle("BAGKUR_ID", "Bağ-Kur Kurumunu Belirtiniz.", "Kurum Bilgileri", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Muhasebe.CariHesap");
            SabitlerKutuphanesi.ParametreEkle("YESIL_ID", "Yeşil Kartlı'lar İçin Kurumunu Belirtiniz.", "Kurum Bilgileri", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Muhasebe.CariHesap");
            SabitlerKutuphanesi.ParametreEkle("EMEK_ID", "Emekli Sandığı Kurumunu Belirtiniz.", "Kurum Bilgileri", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Muhasebe.CariHesap");
            SabitlerKutuphanesi.ParametreEkle("TTB_KATSAYI", "TTB Katsayısını Belirtiniz.", "TTB", "", YetkiDataTipi.Sayısal, "");
            SabitlerKutuphanesi.ParametreEkle("PROGRAMPATH", "Programın Yolu'nu Belirtiniz.", "Genel Bilgiler", "", YetkiDataTipi.String, "");
            SabitlerKutuphanesi.ParametreEkle("KDV", "Bütün Hizmetler İçin Geçerli Kdv Oranı", "KDV", "", YetkiDataTipi.Sayısal, "");
            SabitlerKutuphanesi.ParametreEkle("SERVERNAME", "Server Adını ", "Sistem Bilgiler", "", YetkiDataTipi.String, "");
            SabitlerKutuphanesi.ParametreEkle("TAAHHUTNAME", "Taahütname", "Rapor Bilgiler", "", YetkiDataTipi.FormatlıText, "");
            SabitlerKutuphanesi.ParametreEkle("KONTROL_MUAYENE_ID", "Kontrol Muyanesi Hizmeti", "Hizmet Bilgiler", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Fenromex.Hizmet");
            SabitlerKutuphanesi.ParametreEkle("LOGOTOP", "Logo Üst Aralık", "Logo", "", YetkiDataTipi.Sayısal, "");
            SabitlerKutuphanesi.ParametreEkle("TC_SORGULAMA_KULLANICI_ADI", "Tc Kimlik", "TC Kimlik", "", YetkiDataTipi.String, "");
            SabitlerKutuphanesi.ParametreEkle("HASTANE_ADRESI", "Hastane Adresi", "Genel Bilgiler", "", YetkiDataTipi.Text, "");
            SabitlerKutuphanesi.ParametreEkle("GSS_USER_NAME", "Gss Kullanıcı Adı", "GSS Bilgisi", "", YetkiDataTipi.String, "");
            SabitlerKutuphanesi.ParametreEkle("GSS_USER_PASSWORD", "Gss Şifresi", "GSS Bilgisi", "", YetkiDataTipi.String, "");
            // The allowed-values text lists the fixed choices for SabitDeğerliString, here E and
            // H.
            SabitlerKutuphanesi.ParametreEkle("GSS_AKTIF", "Gss Aktif mi", "GSS Bilgisi", "E=Evet,H=Hayır", YetkiDataTipi.SabitDeğerliString, "");
            SabitlerKutuphanesi.ParametreEkle("BARKOD_ADET", "Barkod Adedi", "Barkod Bilgisi", "", YetkiDataTipi.Sayısal, "");
            SabitlerKutuphanesi.ParametreEkle("ACIL_SERVISID", "Acil Servis Olarak Çalışacak Servisi Belirtiniz.", "Acil Servis", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Fenromex.Servis");
            SabitlerKutuphanesi.ParametreEkle("ACIL_KODID", "Acil Servis Hizmeti", "Acil Servis", "", YetkiDataTipi.String, "");
            SabitlerKutuphanesi.ParametreEkle("PAZAR_GUNU_IZINDEN_DUSULECEK", "Pazar Günü Personel İzinlerinden Düşülecek Mİ?", "İzin Parametreleri", "E=Evet,H=Hayır", YetkiDataTipi.SabitDeğerliString, "");
            SabitlerKutuphanesi.ParametreEkle("DEFAULT_UYRUK_ID", "Hastalar İçin Varsayılan Uyruğu Belirtiniz!", "Uyruk Bilgisi", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Fenromex.Ulke");
            SabitlerKutuphanesi.ParametreEkle("TCNO_MECBUR_UYRUK_ID", "TC Kimlik No Girilmesi Mecbur Uyruk!", "Uyruk Bilgisi", "", YetkiDataTipi.ReferansAlır, "NordeZa.Entity.Fenromex.Ulke");
            // After the additions the list is marked unchanged, so the registrations are not held
            // as pending changes.
            SabitlerKutuphanesi.parametreler.ChangeState = ChangeState.UnChanged;
        }

        /// <summary>
        /// Returns a parameter's stored value by code, taking the field that matches its registered
        /// type: Deger1 for text kinds, Deger2 for numbers and references, Deger3 for formatted
        /// text.
        /// </summary>
        public static object ParametreOku(string parametreAdi)
        {
            // Codes not registered by ParameteleriYukle are rejected here, before any database
            // read.
            if (!SabitlerKutuphanesi.parametreler.Varmi("Kodu", parametreAdi))
                throw new NullException("Hatalı Parametre Bilgisi İstendi.");

            IEntityList bulunan = SabitlerKutuphanesi.parametreler.Ara(new Filtre("Kodu", FiltreTipleri.Esit, parametreAdi));
            YtkBase en = bulunan.GetEntity<YtkBase>(0);

            ParametreGenel oku = Service.ReadEntity<ParametreGenel>(new Filtre("Kodu", FiltreTipleri.Esit, parametreAdi), false);

            // With no stored row, defaults are returned by type: "" for text kinds and 0 for
            // numbers and references; "KDV" would give 0.
            if (oku.IsNull)
            {
                switch (en.Tipi)
                {
                    case YetkiDataTipi.String:
                    case YetkiDataTipi.FormatlıText:
                    case YetkiDataTipi.Text:
                    case YetkiDataTipi.SabitDeğerliString: return "";
                    case YetkiDataTipi.Sayısal:
                    case YetkiDataTipi.ReferansAlır: return 0;
                }
            }
            else
            {
                switch (en.Tipi)
                {
                    case YetkiDataTipi.String:
                    case YetkiDataTipi.Text:
                    case YetkiDataTipi.SabitDeğerliString: return oku.Deger1;
                    case YetkiDataTipi.Sayısal:
                    case YetkiDataTipi.ReferansAlır: return oku.Deger2;
                    case YetkiDataTipi.FormatlıText: return oku.Deger3;
                }
            }

            // Reached only when the registered type matches none of the cases above.
            return null;
        }
        #endregion Parametre

        #region FirmaDonemSecim

        /// <summary>
        /// Cache behind AktifFirmaDonemSecim, created once through CreateEntity(true) and then
        /// shared.
        /// </summary>
        private static FirmaDonemSecim aktifFirmaDonemSecim = null;
        public static FirmaDonemSecim AktifFirmaDonemSecim
        {
            get
            {
                if (aktifFirmaDonemSecim == null)
                    aktifFirmaDonemSecim = Service.CreateEntity<FirmaDonemSecim>(true);

                return aktifFirmaDonemSecim;
            }
        }
        #endregion FirmaDonemSecim
    }
}
