/*
 * Runs the hospital form, price, service and e-Nabız services against a live SQL Server database,
 * with each test inserting its own rows through one EntityManager. FiyatListesi, Kurum and
 * YeniHizmet build price lists, contracted institutions with tariffs, and services. AcikForm
 * combines them into an open outpatient form with one item, plus a second institution for
 * repricing. Each test then calls a service such as HastaFormServis, TarifeServis, ServHizmet or
 * ServENabiz and reads the stored rows back with QueryBase. The per-instance suffix ek goes into
 * the names and codes of the rows each test creates.
 */
using System;
using System.Linq;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.EntitiesTemp;
using Fenromex.Hastane.Enums;
using Fenromex.Hastane.Servisler;
using Fenromex.Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The hospital services of Fenromex.Hastane (forms, prices, e-Nabız) on the database ZaltaRio through the
    /// SQL Server stand-in. Each test enters its own rows: two contracted institutions on two tariffs,
    /// a service with its prices, a patient and a form.
    /// </summary>
    public class FenromexTests
    {
        readonly UserInfo userInfo;
        readonly EntityManager em = new EntityManager();
        /// <summary>
        /// The first eight characters of a GUID in "N" format, which are hex digits with no
        /// hyphens. xUnit builds a new instance for each test, so each test gets its own suffix.
        /// </summary>
        readonly string ek = Guid.NewGuid().ToString("N").Substring(0, 8);

        public FenromexTests()
        {
            // The port comes from SQLSERVER_PORT and falls back to 1433. It is set as the default
            // connection before any helper inserts a row.
            Database.SetDefaultConnectionString("Server=127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433") + ";Database=ZaltaRio;User Id=APP_USER;Password=zaltario");
            userInfo = new UserInfo("test", "");
        }

        /// <summary>
        /// Returns the inserted object itself, so callers can read the keys it now holds, such as
        /// SozlesmeID, TarifeID and KodID.
        /// </summary>
        T Ekle<T>(T nesne) { em.Insert(nesne); return nesne; }

        int FiyatListesi(int hizmetID, decimal fiyat, int doktorID = 0)
        {
            // The list's ID is set explicitly rather than generated, so it is drawn at random from
            // 100000 up to int.MaxValue - 1.
            int listeID = new Random().Next(100000, int.MaxValue);
            Ekle(new HizmetFiyatListesi { ID = listeID, Adi = "Liste " + ek, InsertTime = DateTime.Now });
            // One item for the service. doktorID defaults to 0, the entry with no doctor, which
            // FiyatBul uses when no DoktorID is asked.
            Ekle(new HizmetFiyatListesiItem { FiyatListeID = listeID, HizmetID = hizmetID, DoktorID = doktorID, FiyatAyk = fiyat });
            return listeID;
        }

        AnlasmaliKurum Kurum(int kurumListeID, int hastaListeID)
        {
            var sozlesme = Ekle(new Sozlesme { SozlesmeAdi = "Sözleşme " + ek, Sgk = EvetHayirInt.Hayir });
            // The tariff carries the default institution and patient price lists. A hastaListeID
            // of 0 gives the tariff no patient list.
            var tarife = Ekle(new Tarife { TarifeAdi = "Tarife " + ek, DefaultKurumFiyatListeID = kurumListeID, DefaultHastaFiyatListeID = hastaListeID });
            return Ekle(new AnlasmaliKurum { KurumAdi = "Kurum " + ek, SozlesmeID = sozlesme.SozlesmeID, TarifeID = tarife.TarifeID });
        }

        Hizmet YeniHizmet()
        {
            var tur = Ekle(new HizmetTuru { Adi = "Tür " + ek, GssIslemTipi = MedulaİşlemTipi.muayeneBilgisi });
            // KodText is "9" plus five hex characters, six characters in all.
            return Ekle(new Hizmet { KodText = "9" + ek.Substring(0, 5), Adi = "Hizmet " + ek, TurID = tur.KodID, HizmetTip = HizmetTipi.Laboratuar });
        }

        HastaFormItem Item(int formID, int itemID)
        {
            // Reads the item back from the database, so assertions see what the services stored
            // rather than the object inserted earlier.
            return QueryBase.From("HastaFormItem", "HFI").WhereAdd("HFI.FORM_ID = ?", formID).WhereAdd("HFI.ITEM_ID = ?", itemID).Single<HastaFormItem>();
        }

        (HastaForm form, HastaFormItem item, AnlasmaliKurum ikinciKurum) AcikForm()
        {
            var hizmet = YeniHizmet();
            // The first institution's tariff prices the service at 100 for the institution and 30
            // for the patient.
            var kurum = Kurum(FiyatListesi(hizmet.KodID, 100m), FiyatListesi(hizmet.KodID, 30m));
            // The second institution has only an institution price of 250, which the form moves to
            // in the first test.
            var ikinciKurum = Kurum(FiyatListesi(hizmet.KodID, 250m), 0);
            var hasta = Ekle(new Hasta { Adi = "Ali", Soyadi = "Veli " + ek, TcNo = "10000000146", Cinsiyet = Cinsiyet.Erkek, DogumTarihi = new DateTime(1980, 5, 4) });
            var form = Ekle(new HastaForm
            {
                HastaID = hasta.HastaID, KurumID = kurum.KurumID, SozlesmeID = kurum.SozlesmeID, Tarih = DateTime.Today,
                FrmTip = FrmTip.Ayaktan, AltFrmTip = AltFrmTip.Normal, TedaviTuru = TedaviTuru.Ayaktan,
                AcikKapali = AcikKapali.FormAcik, IptalFlg = EvetHayirInt.Hayir
            });
            // The item's amounts are not set here; the tests fill them through the service's
            // refresh methods.
            var item = Ekle(new HastaFormItem { FormID = form.FormID, HizmetID = hizmet.KodID, FrmTip = FrmTip.Ayaktan, Tarih = DateTime.Now, Miktar = 1, IptalFlg = EvetHayir.Hayir });
            return (form, item, ikinciKurum);
        }

        [Fact]
        public void Form_fiyatlari_tarifeden_gelir_kurum_degisince_yenilenir_kapanan_form_degismez()
        {
            var (form, item, ikinciKurum) = AcikForm();
            var servis = new HastaFormServis(userInfo);

            servis.KurumFiyatlariniYenile(form.FormID);
            servis.HastaFiyatlariniYenile(form.FormID, 0);
            // The institution amount comes from the tariff's institution list (100), and the
            // patient amount from its patient list (30).
            Assert.Equal(100m, Item(form.FormID, item.ItemID).KurumTutar);
            Assert.Equal(30m, Item(form.FormID, item.ItemID).HastaTutar);

            // Changing the institution reprices the item from the second tariff's list, 100
            // becoming 250.
            servis.FormunKurumunuDegistir(form.FormID, ikinciKurum.KurumID);
            Assert.Equal(250m, Item(form.FormID, item.ItemID).KurumTutar);

            servis.FormuKapat(form.FormID);
            // Once the form is closed, even a change back to its own institution is refused with a
            // message containing "Kapalı".
            var hata = Assert.Throws<UyariException>(() => servis.FormunKurumunuDegistir(form.FormID, form.KurumID));
            Assert.Contains("Kapalı", hata.Message);
        }

        [Fact]
        public void Paket_islemi_paket_fiyatini_alir_diger_islemler_pakete_girer()
        {
            var (form, item, _) = AcikForm();
            var digerHizmet = YeniHizmet();
            // The tariff reached through the form's institution, so the package contract attaches
            // to the tariff the form actually prices from.
            var tarifeID = HastaFormBO.FromByFormID(form.FormID, userInfo).GetFormTarife().TarifeID;
            var paketSozlesme = Ekle(new HizmetPaketSozlesme { PaketSozlesmeAdi = "Paket " + ek });
            Ekle(new TarifePaketSozlesme { TarifeID = tarifeID, PaketSozlesmeID = paketSozlesme.PaketSozlesmeID });
            // The package is keyed to the first item's service at 900.
            Ekle(new HizmetPaket { PaketSozlesmeID = paketSozlesme.PaketSozlesmeID, HizmetID = item.HizmetID, PaketKod = "P" + ek, PaketAdi = "Paket " + ek, PaketTutar = 900m });
            // A second item on another service with quantity 2, which should be absorbed into the
            // package.
            var digerItem = Ekle(new HastaFormItem { FormID = form.FormID, HizmetID = digerHizmet.KodID, FrmTip = FrmTip.Ayaktan, Tarih = DateTime.Now, Miktar = 2, IptalFlg = EvetHayir.Hayir });

            new HastaFormServis(userInfo).KurumPaketUygula(form.FormID, false);

            // The package service takes the package price. The other item drops to 0 and carries
            // the package code.
            Assert.Equal(900m, Item(form.FormID, item.ItemID).KurumTutar);
            Assert.Equal(0m, Item(form.FormID, digerItem.ItemID).KurumTutar);
            Assert.Equal("P" + ek, Item(form.FormID, digerItem.ItemID).PaketKod);
            Assert.True(new TarifePaketIslem(form.FormID, userInfo).IsFormPaketUygulanmisMi());

            // The contract read with its tariffs lists the tariff it was given.
            var okunan = QueryBase.From("HizmetPaketSozlesme", "PS").LeftJoin("PS.TarifePaketSozlesmeleri", "TPS")
                .WhereAdd("PS.PAKET_SOZLESME_ID = ?", paketSozlesme.PaketSozlesmeID).Single<HizmetPaketSozlesme>();
            // The LeftJoin loads the TarifePaketSozlesmeleri collection, which should hold exactly
            // the one row inserted above.
            Assert.Equal(tarifeID, Assert.Single(okunan.TarifePaketSozlesmeleri).TarifeID);
        }

        [Fact]
        public void Bagli_form_isteyen_kabul_sekline_donen_form_verilen_forma_baglanir()
        {
            var (form, _, _) = AcikForm();
            // An earlier form for the same patient, to be given as the linked form.
            var onceki = Ekle(new HastaForm { HastaID = form.HastaID, Tarih = DateTime.Today, FrmTip = FrmTip.Ayaktan, AcikKapali = AcikKapali.FormAcik, IptalFlg = EvetHayirInt.Hayir });
            var eski = Ekle(new HastaKabulSekli { Adi = "Poliklinik " + ek });
            // BagliFormOlmali is Evet, so switching to this acceptance type needs a linked form.
            var yeni = Ekle(new HastaKabulSekli { Adi = "Kontrol " + ek, YeniFrmTip = FrmTip.Ayaktan, YeniAltFrmTip = AltFrmTip.Normal, TedaviTuru = TedaviTuru.Ayaktan, BagliFormOlmali = EvetHayirInt.Evet });
            // The allowed conversion from the old type to the new one.
            Ekle(new HastaKabulSekliDonusme { EskiKabulID = eski.ID, YeniKabulID = yeni.ID });
            form.KabulSekli = eski.ID;
            // Persisted so that the service, reading the form from the database, sees the old
            // type.
            em.Update(form);

            new HastaFormServis(userInfo).KabulSekliniDegistir(form.FormID, yeni.ID, onceki.FormID);

            Assert.Equal(onceki.FormID, HastaFormBO.FromByFormID(form.FormID, userInfo).BagliFormID);
        }

        [Fact]
        public void Hizmet_kaydedilir_fiyati_listeden_doktorunki_once_gelir()
        {
            var tur = Ekle(new HizmetTuru { Adi = "Tür " + ek });
            var hizmet = new ServHizmet(userInfo).Kaydet(new Hizmet { KodText = "8" + ek.Substring(0, 5), Adi = "Hizmet " + ek, TurID = tur.KodID, HizmetTip = HizmetTipi.Laboratuar });
            Assert.True(hizmet.KodID > 0);

            int listeID = new Random().Next(100000, int.MaxValue);
            var servHizmet = new ServHizmet(userInfo);
            servHizmet.KaydetHizmetFiyatListesi(new HizmetFiyatListesi { ID = listeID, Adi = "Liste " + ek });
            // Two entries without a doctor are saved for the same service, 30 then 40, and one for
            // doctor 77 at 55.
            servHizmet.KaydetHizmetFiyatItem(new TempHizmetFiyatListesi { FiyatListeID = listeID, HizmetID = hizmet.KodID, FiyatAyk = 30m });
            servHizmet.KaydetHizmetFiyatItem(new TempHizmetFiyatListesi { FiyatListeID = listeID, HizmetID = hizmet.KodID, DoktorID = 77, FiyatAyk = 55m });
            servHizmet.KaydetHizmetFiyatItem(new TempHizmetFiyatListesi { FiyatListeID = listeID, HizmetID = hizmet.KodID, FiyatAyk = 40m });
            var tarife = Ekle(new Tarife { TarifeAdi = "Tarife " + ek, DefaultKurumFiyatListeID = listeID });
            // FiyatBul needs a form; AcikForm supplies one, while the price comes from the tariff
            // created above.
            var (form, _, _) = AcikForm();
            var hastaForm = HastaFormBO.FromByFormID(form.FormID, userInfo);
            var tarifeServis = new TarifeServis(userInfo);

            var genel = tarifeServis.FiyatBul(new TarifeSorguGiris { TarifeID = tarife.TarifeID, KodID = hizmet.KodID, hastaForm = hastaForm, IslemTip = TarifeIslemTip.YeniKayit });
            var doktorun = tarifeServis.FiyatBul(new TarifeSorguGiris { TarifeID = tarife.TarifeID, KodID = hizmet.KodID, DoktorID = 77, hastaForm = hastaForm, IslemTip = TarifeIslemTip.YeniKayit });
            // Without a doctor the lookup gives 40; with DoktorID 77 it gives the doctor's 55.
            Assert.Equal(40m, genel.KurumPayi);
            Assert.Equal(55m, doktorun.KurumPayi);

            // A service without KodText is refused, and the error names the field in HataItems.
            var eksik = Assert.Throws<ServiceException>(() => new ServHizmet(userInfo).Kaydet(new Hizmet { TurID = tur.KodID }));
            Assert.Contains(eksik.HataItems, x => x.Key == "KodText");
        }

        [Fact]
        public void Normal_ve_mudahaleli_dogum_hizmetleri_kaydedildigi_gibi_okunur()
        {
            var tur = Ekle(new HizmetTuru { Adi = "Tür " + ek });
            foreach (var dogumTipi in new[] { HizmetDogumTipi.Normal_Doğum, HizmetDogumTipi.Müdahaleli_Doğum })
            {
                var hizmet = new ServHizmet(userInfo).Kaydet(new Hizmet { KodText = "7" + ek.Substring(0, 5), Adi = "Doğum " + ek, TurID = tur.KodID, HizmetTip = HizmetTipi.Ameliyat, DogumTipi = dogumTipi });

                // Each birth type must read back unchanged from the Hizmet row with the saved
                // KOD_ID.
                Assert.Equal(dogumTipi, QueryBase.From("Hizmet", "H").WhereAdd("H.KOD_ID = ?", hizmet.KodID).Single<Hizmet>().DogumTipi);
            }
        }

        [Fact]
        public void ENabiz_islemleri_formun_gonderilecek_hizmetlerini_verir()
        {
            var (form, item, _) = AcikForm();
            // Fills the institution amount (100) that the e-Nabız record is expected to carry.
            new HastaFormServis(userInfo).KurumFiyatlariniYenile(form.FormID);
            // A cancelled item on the same service, which getIslemKayit must leave out.
            var iptal = Ekle(new HastaFormItem { FormID = form.FormID, HizmetID = item.HizmetID, FrmTip = FrmTip.Ayaktan, Tarih = DateTime.Now, Miktar = 1, IptalFlg = EvetHayir.Evet });

            var islemler = new ServENabiz(userInfo).getIslemKayit(form.FormID);

            var islem = Assert.Single(islemler);
            // The record's reference number is the item's ItemID.
            Assert.Equal(item.ItemID, islem.ISLEM_REFERANS_NUMARASI);
            Assert.Equal(100m, islem.KURUM_TUTARI);

            new ServENabiz(userInfo).KaydetSolriRaENabiz(form.FormID, "SYS" + ek, "HastaKayit", true, "", true, "S0000");
            // The tracking number passed to KaydetSolriRaENabiz is read back for the same form.
            Assert.Equal("SYS" + ek, new ServENabiz(userInfo).GetSolriRaENabiz(form.FormID).SysTakipNo);
        }
    }
}
