/*
 * Reads and saves the service catalogue: services and their types, the units that offer them,
 * linked procedures, price lists and price items. Reads use QueryBase object queries, plus two
 * raw-SQL queries that append the int id into the text. Saves open an EntityManager, wrap one or
 * two Save calls in a transaction and commit. Kaydet collects validation errors in the base class
 * list through HataTemizle and HataEkle. It throws ServiceException before any database write. The
 * price item upsert first looks up an existing row by its key through GetHizmetFiyatListesiItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer.SQL;
using Fenromex.Hastane.EntitiesTemp;

namespace Fenromex.Hastane.Servisler
{
    /// <summary>
    /// Static members are reads. The instance members are saves that use BaseServis's error list,
    /// which each of them clears with HataTemizle first so that errors from an earlier call do not
    /// carry over.
    /// </summary>
    public class ServHizmet : BaseServis
    {
        public ServHizmet(UserInfo userInfo)
            : base(userInfo)
        { }

        /// <summary>
        /// Builds an unsaved service with defaults: quantity, Birim1Katsayi and GssMiktar1 of 1,
        /// unit ids 0, normal pricing, white prescription and every yes/no flag set to Hayir. KodID
        /// is not set here; Kaydet treats a KodID of 0 or less as a new record.
        /// </summary>
        public static Hizmet GetNewHizmet()
        {
            Hizmet hizmet = new Hizmet()
            {
                Miktar = 1,
                IptalFlg = EvetHayir.Hayir,
                SiraNo = EvetHayir.Hayir,
                FiyatlandirmaTuru = HizmetFiyatlandirmaTuru.Normal,
                DisFormu = EvetHayirInt.Hayir,
                HizmetAciklamaZorunlu = EvetHayir.Hayir,
                Birim1ID = 0,
                Birim1Katsayi = 1,
                Birim2ID = 0,
                RiskFaktoru = EvetHayir.Hayir,
                KontrolRiskFaktoru = EvetHayir.Hayir,
                KontrolKisit = EvetHayir.Hayir,
                KontrolGunlukLimit = EvetHayir.Hayir,
                KontrolSaglikRaporu = EvetHayir.Hayir,
                KontrolPatolojiRaporu = EvetHayir.Hayir,
                Paket = EvetHayir.Hayir,
                HastaneCalisilmiyor = EvetHayir.Hayir,
                HizmetDetayindaGorunmesin = EvetHayir.Hayir,
                GssMiktar1 = 1,
                HizmetListedenSecilemezsin = EvetHayirInt.Hayir,
                Ek10c = EvetHayirInt.Hayir,
                PuanIcinRaporGerekli = EvetHayirInt.Hayir,
                ReceteTipi = HizmetReceteTip.Beyaz_Recete,
                OzellikliMalzeme = EvetHayirInt.Hayir,
                YuksekRiskliIlac = EvetHayirInt.Hayir,
            };

            return hizmet;
        }

        /// <summary>
        /// Lists the SERVIS rows linked to the service through SERVIS_HIZMET, ordered by
        /// SERVIS_ADI. KodID is an int, so only digits and an optional minus sign are concatenated
        /// into the SQL.
        /// </summary>
        public static List<Servis> HizmetiVerenServisler(int KodID)
        {
            string QUERY = @"SELECT S.* FROM 
                                SERVIS_HIZMET SH (NOLOCK),
                                SERVIS S (NOLOCK)
                           WHERE 
                                SH.SERVIS_ID = S.SERVIS_ID AND
                                SH.HIZMET_ID = " + KodID + @"
                          ORDER BY S.SERVIS_ADI ";

            Fenromex.DBLayer.SQL.Select sqlQuery = new Fenromex.DBLayer.SQL.Select(QUERY);
            var list = QueryBase.FromSQL(sqlQuery).Fetch("Servis", "S").AsList<Servis>();
            return list;
        }

        /// <summary>
        /// Selects only the H alias, so the HizmetTuru relation is not loaded. GetHizmetByKodId
        /// below joins it.
        /// </summary>
        public static Hizmet GetHizmet(int KodID)
        {
            IQuery iqueryHizmet = QueryBase.From("Hizmet", "H").WhereAdd("H.KodID = ?", KodID);
            Hizmet hizmet = iqueryHizmet.Select("H").Single<Hizmet>();
            return hizmet;
        }

        public static Hizmet GetHizmetByKodId(int KodID)
        {
            Hizmet hizmet = QueryBase.From("Hizmet", "H")
                                      .LeftJoin("H.HizmetTuru", "Ht")
                                     .WhereAdd("H.KodID = ?", KodID)
                                     .Single<Hizmet>();
            return hizmet;
        }

        /// <summary>
        /// Returns the services with KodID below 4900, each with HizmetTuru left-joined. The bound
        /// is fixed in the query text.
        /// </summary>
        public static List<Hizmet> GetHizmetler()
        {
            List<Hizmet> hizmetler = QueryBase.From("Hizmet", "H")
                                        .LeftJoin("H.HizmetTuru", "Ht")
                                        .WhereAdd(@"H.KodID<4900")
                                        .AsList<Hizmet>();

            return hizmetler;
        }

        /// <summary>
        /// Adds one filter per set criterion: TurID and BagliServisID when above 0, and KodText and
        /// Adi as prefix LIKE matches. The two cancel flags filter only when exactly one of them is
        /// true. IptalEdilen alone gives IptalFlg 'E', IptalEdilmeyen alone gives 'H', and both or
        /// neither return every service.
        /// </summary>
        public static List<Hizmet> GetHizmetByKriter(HizmetArmaKriterleri kriter)
        {
            IQuery hizmetler = QueryBase.From("Hizmet", "H")
                                      .LeftJoin("H.HizmetTuru", "Ht");


            if (kriter.TurID > 0)
                hizmetler.WhereAdd("H.TurID=? ", kriter.TurID);

            if (kriter.BagliServisID > 0)
                hizmetler.WhereAdd("H.BagliServisID = ? ", kriter.BagliServisID);

            if (kriter.IptalEdilen == true && kriter.IptalEdilmeyen == false)
                hizmetler.WhereAdd("H.IptalFlg=? ", 'E');

            if (kriter.IptalEdilen == false && kriter.IptalEdilmeyen == true)
                hizmetler.WhereAdd("H.IptalFlg=? ", 'H');

            if (kriter.TurID > 0)
                hizmetler.WhereAdd("H.TurID=? ", kriter.TurID);

            // Only a trailing % is appended, so "AB" matches codes that start with AB. A % or _
            // typed by the user still acts as a LIKE wildcard.
            if (!String.IsNullOrEmpty(kriter.KodText))
                hizmetler.WhereAdd("H.KodText LIKE ? ", kriter.KodText + "%");

            if (!String.IsNullOrEmpty(kriter.Adi))
                hizmetler.WhereAdd("H.Adi LIKE ? ", kriter.Adi + "%");

            List<Hizmet> hizmetList = hizmetler.AsList<Hizmet>();
            return hizmetList;
        }

        public static List<HizmetTuru> GetHizmetTurleri()
        {
            List<HizmetTuru> hizmetTurleri = QueryBase.From("HizmetTuru", "Ht").AsList<HizmetTuru>();
            return hizmetTurleri;
        }

        public static List<Servis> GetHizmetServisleri()
        {
            List<Servis> servisleri = QueryBase.From("Servis", "S").AsList<Servis>();
            return servisleri;
        }

        public static List<HizmetBagliIslem> GetHizmetBagliIslem1(int KodID)
        {
            return null;
        }

        /// <summary>
        /// Validates, then inserts or updates a service. Drug services need a barcode of exactly 13
        /// characters and a name. They also need a multiplier above 1 when a second unit exists, a
        /// HastaSepetindenKullanilsin choice without multi-unit use from it, and an active
        /// ingredient amount when any maximum dose is set. All services need a code, a name and an
        /// existing type. Every failed check is collected before the single throw.
        /// </summary>
        public Hizmet Kaydet(Hizmet hizmet)
        {
            HataTemizle();

            if (hizmet.HizmetTip == HizmetTipi.İlaç)
            {

                if (string.IsNullOrEmpty(hizmet.KodText))
                    HataEkle("KodText", "İlaçın Barkodunu Giriniz");

                // A null code counts as length 0, so a drug with no barcode gets both the empty
                // and the length error, and the general code error further down as well.
                if ((hizmet.KodText ?? string.Empty).Length != 13)
                    HataEkle("KodText", "Barkod Uzunluğu 13 Karakter Olmalı");

                if (string.IsNullOrEmpty(hizmet.Adi))
                    HataEkle("Adi", "İlaçın Adı Giriniz");

                if (hizmet.Birim2ID > 0 && hizmet.Birim1Katsayi <= 1)
                    HataEkle("Birim1Katsayi", "Alt Birim Carpanı 1 den Büyük Olmalı");

                if (hizmet.HastaSepetindenKullanilsin == EvetHayirInt.Null)
                    HataEkle("HastaSepetindenKullanilsin", "Hasta Sepetinden veya Servis Stoğundan Kullanılma Durumunu Belirtiniz");

                if (hizmet.HastaSepetindenKullanilsin == EvetHayirInt.Evet && hizmet.Birim1Katsayi > 1)
                    HataEkle("HastaSepetindenKullanilsin", "Çok Birimli İlaçlar Hasta Sepetinden Kullanılamaz");

                if (hizmet.BirSeferdeMaximimDoz > 0 && hizmet.EtkenMaddeMiktari <= 0)
                    HataEkle("EtkenMaddeMiktari", "Bir Birimdeki İlaç Miktarını Giriniz");

                if (hizmet.GunlukMaximumDoz > 0 && hizmet.EtkenMaddeMiktari <= 0)
                    HataEkle("EtkenMaddeMiktari", "Bir Birimdeki İlaç Miktarını Giriniz");


            }
            if (string.IsNullOrEmpty(hizmet.KodText))
                HataEkle("KodText", "Hizmetin Kodunu Giriniz");

            if (string.IsNullOrEmpty(hizmet.Adi))
                HataEkle("Adi", "Hizmetin Adını Giriniz");

            if (hizmet.TurID <= 0)
                HataEkle("TurID", "Hizmetin Turunu Belirtiniz");

            // The lookup also runs when TurID is 0 or less. It then adds a second TurID error
            // whenever ServHizmetTuru.GetHizmetTuru returns null for it.
            HizmetTuru hizmetTuru = ServHizmetTuru.GetHizmetTuru(hizmet.TurID);
            if (hizmetTuru == null)
                HataEkle("TurID", "Girdiğiniz Hizmet Turu Doğru Değil");

            // Drug and supply services are switched to Adetli pricing before saving, whatever the
            // caller set.
            if (hizmet.HizmetTip == HizmetTipi.İlaç || hizmet.HizmetTip == HizmetTipi.Tıbbi_Sarf || hizmet.HizmetTip == HizmetTipi.Diğer_Sarf)
            {
                hizmet.FiyatlandirmaTuru = HizmetFiyatlandirmaTuru.Adetli;
            }

            // Negative ages become 0, and the range is checked only when both are positive. MinYas
            // 18 with MaxYas 12 fails, while MinYas 18 with MaxYas 0 passes.
            if (hizmet.MinYas < 0)
                hizmet.MinYas = 0;

            if (hizmet.MaxYas < 0)
                hizmet.MaxYas = 0;

            if (hizmet.MinYas > 0 && hizmet.MaxYas > 0 && hizmet.MaxYas < hizmet.MinYas)
                HataEkle("MinYas", "Max. Yaş Min. Yaştan Küçük Olamaz");


            if (HataItems.Count > 0)
            {
                throw new Fenromex.Helper.ServiceException("Hizmet Kaydında Hata Oluştu", HataItems);
            }

            bool islemIns = false;

            // A KodID of 0 or less means insert. Only updates stamp UpdateBilgisayar and
            // UpdateTarih, while both paths set Username.
            if (hizmet.KodID <= 0)
                islemIns = true;


            if (islemIns == false)
            {
                hizmet.UpdateBilgisayar = Sabitler.HostName;
                hizmet.UpdateTarih = Sabitler.NowDateTime;
                hizmet.Username = Sabitler.UserName;
            }
            else
            {
                hizmet.Username = Sabitler.UserName;
            }

            EntityManager em = new EntityManager();
            em.BeginTransaction();

            // The object returned by Save replaces the argument, so the inserted KodID is
            // available for the ServisHizmet link below.
            hizmet = (Hizmet)em.Save(hizmet);

            if (islemIns == true)
            {
                // A newly inserted drug or medical supply also gets a ServisHizmet row with only
                // HizmetID set, in the same transaction. Diğer_Sarf services and updates get no
                // such row.
                if (hizmet.HizmetTip == HizmetTipi.İlaç || hizmet.HizmetTip == HizmetTipi.Tıbbi_Sarf)
                {
                    ServisHizmet servisHizmet = new ServisHizmet();
                    servisHizmet.HizmetID = hizmet.KodID;
                    em.Save(servisHizmet);
                }
            }

            em.CommitTransaction();
            return hizmet;
        }

        public static HizmetTuru GetNewHizmetTuru()
        {
            HizmetTuru hizmetTuru = new HizmetTuru();

            return hizmetTuru;
        }

        public static HizmetTuru HizmetTuruDetayGetByKodId(int KodID)
        {
            HizmetTuru hizmetTuru = QueryBase.From("HizmetTuru", "HT")
                                     .WhereAdd("HT.KodID = ? ", KodID)
                                      .Single<HizmetTuru>();

            return hizmetTuru;
        }

        /// <summary>
        /// Same result as HizmetTuruDetayGetByKodId, except that the selection is limited to the HT
        /// alias.
        /// </summary>
        public static HizmetTuru GetHizmetTuru(int KodID)
        {
            IQuery iqueryHizmetTuru = QueryBase.From("HizmetTuru", "HT").WhereAdd("HT.KodID = ?", KodID);
            HizmetTuru hizmetTuru = iqueryHizmetTuru.Select("HT").Single<HizmetTuru>();
            return hizmetTuru;
        }

        public static HizmetFiyatListesi GetNewHizmetFiyatListesi()
        {
            HizmetFiyatListesi hizmetFiyatListesi = new HizmetFiyatListesi();

            return hizmetFiyatListesi;
        }


        /// <summary>
        /// Returns one row per item of this service in each price list, or one bare row for a list
        /// without such an item, because the HIZMET_ID condition sits inside the left join. TAM_ADI
        /// indents branch rows, then doctor rows, and otherwise shows the list name. Each TUTAR is
        /// price times PUAN as money: FIYAT_AYK 2.5 with PUAN 40 gives 100. ROWID numbers rows by
        /// item id, descending.
        /// </summary>
        public static List<TempHizmetFiyatListesi> GetHizmetFiyatListesi(int KodID)
        {
            string QUERY = @"SELECT  
                                
                               ROWID =  ROW_NUMBER() OVER(ORDER BY  HFI.ID DESC),
                               TAM_ADI = CASE WHEN HFI.BRANS_KODU > 0  THEN '     ' + SB.BOLUM_ADI 
                                   WHEN HFI.DOKTOR_ID  > 0  THEN '       Dr.' + P.ADI + ' ' + P.SOYADI ELSE HF.ADI END ,
                                HF.ID, 
                                HF.ADI,
                               FIYAT_LISTE_ID=HF.ID,
                                HFI.BRANS_KODU, 
                                HFI.DOKTOR_ID, 
                                HFI.FIYAT_YATAN, 
                                HFI.FIYAT_AYK, 
                                HFI.FIYAT_ACIL, 
                                ITEMID = HFI.ID, 
                                TUTAR_AYK= CONVERT(MONEY,HFI.FIYAT_AYK   * HFI.PUAN), 
                                TUTAR_YATAN = CONVERT(MONEY,HFI.FIYAT_YATAN * HFI.PUAN), 
                                TUTAR_ACIL  = CONVERT(MONEY,HFI.FIYAT_ACIL  * HFI.PUAN), 
                                HFI.PUAN, 
                                HFI.UPDATE_USER, 
                                HFI.UPDATE_TIME, 
                                HFI.UPDATE_PC,
                                HIZMET_ID=" + KodID + @"
                                FROM  
                                HIZMET_FIYAT_LISTESI HF(NOLOCK) 
                                LEFT OUTER JOIN HIZMET_FIYAT_LISTESI_ITEM  HFI (NOLOCK) 
                                LEFT OUTER JOIN SEVK_BOLUMLERI SB (NOLOCK) 
                                ON SB.GSS_KODU = HFI.BRANS_KODU 
                                LEFT OUTER JOIN PERSONEL P (NOLOCK) 
                                ON P.PERSONEL_ID = HFI.DOKTOR_ID 
                                ON HF.ID = HFI.FIYAT_LISTE_ID AND HFI.HIZMET_ID = " + KodID + "  ORDER BY HF.ADI, P.ADI + P.SOYADI, SB.BOLUM_ADI ";


            Fenromex.DBLayer.SQL.Select sqlQuery = new Fenromex.DBLayer.SQL.Select(QUERY);

            List<TempHizmetFiyatListesi> list = QueryBase.FromSQL(sqlQuery).Fetch("TempHizmetFiyatListesi").AsList<TempHizmetFiyatListesi>();

            return list;
        }

        /// <summary>
        /// Object-query counterpart of the SQL above, with items, staff and branch joined. Its
        /// WHERE on HFI.HIZMET_ID drops lists that have no item for this service, which the SQL
        /// version keeps as bare rows.
        /// </summary>
        public static List<HizmetFiyatListesi> GetHizmetFiyatListesi1(int KodID)
        {
            List<HizmetFiyatListesi> hizmetFiyatListesiList = QueryBase.From("HizmetFiyatListesi", "HF")
                                                     .LeftJoin("HF.HizmetFiyatListesiItem", "HFI")
                                                     .LeftJoin("HFI.Personel", "P")
                                                     .LeftJoin("HFI.SevkBolum", "SB")
                                                     .WhereAdd("HFI.HIZMET_ID = ?", KodID)
                                                     .Select("").AsList<HizmetFiyatListesi>();

            return hizmetFiyatListesiList;
        }


        /// <summary>
        /// Looks up an existing price item by service and list. A nonzero doctor takes precedence
        /// over the department: when doctorId is set, bransKodu is ignored. When both are 0,
        /// only the list-level row (no doctor, no department) is matched.
        /// </summary>
        public static HizmetFiyatListesiItem GetHizmetFiyatListesiItem(int KodID, int fiyatListeId
                                                                    , int bransKodu, int doktorId)
        {
            IQuery iqueryHizmetFiyatListe = QueryBase.From("HizmetFiyatListesiItem", "HFI")
                         .WhereAdd("HFI.HizmetID = ?", KodID);
            iqueryHizmetFiyatListe = iqueryHizmetFiyatListe.WhereAdd("HFI.FiyatListeID = ?", fiyatListeId);
            if (doktorId != 0)
            {
                iqueryHizmetFiyatListe = iqueryHizmetFiyatListe.WhereAdd("HFI.DoktorID = ?", doktorId);
            }
            else if (bransKodu != 0)
            {
                iqueryHizmetFiyatListe = iqueryHizmetFiyatListe.WhereAdd("HFI.BransKodu = ?", bransKodu);
            }
            else
            {
                // The row for everyone, not a doctor's or a branch's row of the same list.
                iqueryHizmetFiyatListe = iqueryHizmetFiyatListe.WhereAdd("ISNULL(HFI.DoktorID,0) = 0 AND ISNULL(HFI.BransKodu,0) = 0");
            }
            HizmetFiyatListesiItem hizmetFiyatListesiItem = iqueryHizmetFiyatListe.Select("HFI").Single<HizmetFiyatListesiItem>();
            return hizmetFiyatListesiItem;
        }

        /// <summary>
        /// Upserts the price item matching the given key (service, list, branch, doctor). The method
        /// returns the input object, not the saved item.
        /// </summary>
        public TempHizmetFiyatListesi KaydetHizmetFiyatItem(TempHizmetFiyatListesi hizmetFiyatListesi)
        {
            HataTemizle();
            bool islemIns = false;

            EntityManager em = new EntityManager();

            // The lookup ignores BransKodu whenever DoktorID is set, so an input with both set
            // matches by doctor only. A new row still stores both values.
            HizmetFiyatListesiItem hizmetFiyatListesiItem = GetHizmetFiyatListesiItem(hizmetFiyatListesi.HizmetID,hizmetFiyatListesi.FiyatListeID,
                                                                    hizmetFiyatListesi.BransKodu,hizmetFiyatListesi.DoktorID);

            if (hizmetFiyatListesiItem == null)
            {
                islemIns = true;
                hizmetFiyatListesiItem = new HizmetFiyatListesiItem();
                
            }
            if (islemIns == false)
            {
                hizmetFiyatListesiItem.UpdatePc = Sabitler.HostName;
                hizmetFiyatListesiItem.UpdateTime = Sabitler.NowDateTime;
                hizmetFiyatListesiItem.UpdateUser = Sabitler.UserName;
            }
            else
            {
                hizmetFiyatListesiItem.InsertPc = Sabitler.HostName;
                hizmetFiyatListesiItem.InsertTime = Sabitler.NowDateTime;
                hizmetFiyatListesiItem.InsertUser = Sabitler.UserName;
                hizmetFiyatListesiItem.HizmetID = hizmetFiyatListesi.HizmetID;
                hizmetFiyatListesiItem.BransKodu = hizmetFiyatListesi.BransKodu;
                hizmetFiyatListesiItem.FiyatListeID = hizmetFiyatListesi.FiyatListeID;
                hizmetFiyatListesiItem.DoktorID = hizmetFiyatListesi.DoktorID;
            }

            // Prices and PUAN are copied on both insert and update. Key fields are written only
            // for a new row, so an existing row keeps its stored key.
            hizmetFiyatListesiItem.FiyatAcil = hizmetFiyatListesi.FiyatAcil;
            hizmetFiyatListesiItem.FiyatAyk = hizmetFiyatListesi.FiyatAyk;
            hizmetFiyatListesiItem.FiyatYatan = hizmetFiyatListesi.FiyatYatan;
            hizmetFiyatListesiItem.Puan = hizmetFiyatListesi.Puan;

            em.BeginTransaction();

            hizmetFiyatListesiItem = (HizmetFiyatListesiItem)em.Save(hizmetFiyatListesiItem);

            em.CommitTransaction();

            return hizmetFiyatListesi;
        }

        /// <summary>
        /// Saves the price list header as given, with no validation and no audit stamps.
        /// </summary>
        public HizmetFiyatListesi KaydetHizmetFiyatListesi(HizmetFiyatListesi hizmetFiyatListesi)
        {
            HataTemizle();

            EntityManager em = new EntityManager();

            em.BeginTransaction();

            hizmetFiyatListesi = (HizmetFiyatListesi)em.Save(hizmetFiyatListesi);

            em.CommitTransaction();

            return hizmetFiyatListesi;
        }



        /// <summary>
        /// Lists the procedures linked to a main service through ANA_KOD_ID. The inner join drops
        /// links whose Hizmet row is missing, and selecting both aliases gives each link its
        /// service.
        /// </summary>
        public static List<HizmetBagliIslem> GetHizmetBagliIslem(int KodID)
        {
            List<HizmetBagliIslem> hizmetBagliIslem = QueryBase.From("HizmetBagliIslem", "HBI")
                                                        .InnerJoin("HBI.Hizmet", "H")
                                                        .WhereAdd("HBI.ANA_KOD_ID = ?", KodID)
                                                        .Select("HBI,H").AsList<HizmetBagliIslem>();

            return hizmetBagliIslem;

        }

        public HizmetBagliIslem KaydetHizmetBagliIslem(HizmetBagliIslem HizmetBagliIslem)
        {
            HataTemizle();

            EntityManager em = new EntityManager();

            em.BeginTransaction();

            HizmetBagliIslem = (HizmetBagliIslem)em.Save(HizmetBagliIslem);

            em.CommitTransaction();

            return HizmetBagliIslem;
        }

        public static List<HizmetFiyatListesi> GetAllHizmetFiyatListesi()
        {
            List<HizmetFiyatListesi> AllHizmetFiyatListesi = QueryBase.From("HizmetFiyatListesi", "HFL")
                                                             .Select("HFL").AsList<HizmetFiyatListesi>();
            return AllHizmetFiyatListesi;
        }

        public static HizmetFiyatListesiItem GetNewHizmetFiyatListesiItem()
        {
            HizmetFiyatListesiItem hizmetFiyatListesi = new HizmetFiyatListesiItem();

            return hizmetFiyatListesi;
        }

        /// <summary>
        /// Saves a HizmetFiyatListesiItem as given. islemIns stays false, so every call sets
        /// UpdatePc, UpdateTime and UpdateUser, even for an item not yet stored, and no Insert
        /// stamps are set.
        /// </summary>
        public HizmetFiyatListesiItem KaydetHizmetFiyatItem(HizmetFiyatListesiItem hizmetFiyatListesi)
        {
            HataTemizle();
            bool islemIns = false;

            EntityManager em = new EntityManager();

            if (islemIns == false)
            {
                hizmetFiyatListesi.UpdatePc = Sabitler.HostName;
                hizmetFiyatListesi.UpdateTime = Sabitler.NowDateTime;
                hizmetFiyatListesi.UpdateUser = Sabitler.UserName;
            }
            else
            {
                hizmetFiyatListesi.UpdateUser = Sabitler.UserName;
            }

            em.BeginTransaction();

            hizmetFiyatListesi = (HizmetFiyatListesiItem)em.Save(hizmetFiyatListesi);

            em.CommitTransaction();

            return hizmetFiyatListesi;
        }
     
        /// <summary>
        /// Returns SevkBolum rows with GSS_KODU above 0, sorted by BOLUM_ADI.
        /// </summary>
        public static List<SevkBolum> GetSevkBolumleri()
        {
            List<SevkBolum> allKlinikSevkler = QueryBase.From("SevkBolum", "SB")
                                               .WhereAdd("SB.GSS_KODU > 0")
                                               .OrderBy("SB.BOLUM_ADI")
                                               .Select("SB").AsList<SevkBolum>();
            return allKlinikSevkler;
        }

        /// <summary>
        /// Returns staff with DOKTOR = 1, sorted by ADI and then SOYADI.
        /// </summary>
        public static List<Personel> GetDoktorlar()
        {
            List<Personel> Doktorlar = QueryBase.From("Personel", "P")
                                               .WhereAdd("P.DOKTOR = 1")
                                               .OrderBy("P.ADI")
                                               .OrderBy("P.SOYADI")
                                               .Select("P").AsList<Personel>();
            return Doktorlar;
        }


    }
}
