/*
 * Tests that drive the hospital's Medula service classes against a SQL Server database and check
 * both the responses and the columns the services write back. Each test builds its own rows
 * through Ekle, with names carrying the per-test suffix ek. The usual path is SgkFormu, then
 * hastaKabul for the follow-up number, then FormuKapat, then HizmetKayit and FaturaKayit; the
 * e-prescription, report and dental tests branch off after hastaKabul. Forms are re-read through
 * Form or Kalemler because the services store their results in the database, not in the objects
 * the test holds. The constructor points the default connection at the database before each test.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer.SQL;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using Fenromex.Hastane.Servisler;
using Fenromex.Helper;
using Fenromex.Medula;
using Fenromex.Medula.Servis;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit builds one instance before the first test of MedulaTests and shares it across the
    /// class; no test reads it, so only its construction and lifetime matter here.
    /// </summary>
    public class MedulaStandIn : StandIn
    {
        /// <summary>
        /// Both arguments go straight to the base constructor; nothing in this class reads them
        /// again.
        /// </summary>
        public MedulaStandIn() : base("medula", 18093) { }
    }

    /// <summary>
    /// The Medula jobs of 002 through its own services, on the database ZaltaRio (SQL Server
    /// stand-in; SQLSERVER_PORT and SQLSERVER_DATABASE as the services make them) and the SGK stand-in of stubs/medula. Each test
    /// enters its own patient form.
    /// </summary>
    public class MedulaTests : IClassFixture<MedulaStandIn>
    {
        /// <summary>
        /// Passed to every service constructor as the acting user.
        /// </summary>
        readonly UserInfo userInfo;
        /// <summary>
        /// xUnit creates a new MedulaTests for every test, so each test gets its own EntityManager.
        /// It serves the inserts in Ekle, the price reset in the drug test and the raw insert in
        /// the last test.
        /// </summary>
        readonly EntityManager em = new EntityManager();
        /// <summary>
        /// Eight hex characters of a fresh Guid. They are appended to names such as "SGK " + ek, so
        /// the rows a test adds can be told apart from those of other tests and earlier runs.
        /// </summary>
        readonly string ek = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Runs before every test. The default connection string is set on Database, and the
        /// QueryBase, DbTable and EntityManager calls that follow rely on it.
        /// </summary>
        public MedulaTests()
        {
            // When the variables are unset, the port falls back to 1433 and the database to
            // ZALTARIO.
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433";
            string database = Environment.GetEnvironmentVariable("SQLSERVER_DATABASE") ?? "ZALTARIO";
            Database.SetDefaultConnectionString("Server=127.0.0.1," + port + ";Database=" + database + ";User Id=APP_USER;Password=zaltario");
            userInfo = new UserInfo("test", "");
        }

        /// <summary>
        /// Returns the same object it inserted, so callers can read the keys filled in by the
        /// insert. For example, sozlesme.SozlesmeID is passed to the institution and form.FormID to
        /// the items.
        /// </summary>
        T Ekle<T>(T nesne) { em.Insert(nesne); return nesne; }

        /// <summary>
        /// Re-reads the form by FORM_ID, so columns written by the services, such as GssTakipNo,
        /// become visible. Single expects exactly one row.
        /// </summary>
        HastaForm Form(int formID)
        {
            return QueryBase.From("HastaForm", "HF").WhereAdd("HF.FORM_ID = ?", formID).Single<HastaForm>();
        }

        // An outpatient SGK form of the insured 10000000146 (known to the stand-in) with one service of
        // the given SUT code.
        HastaForm SgkFormu(string sutKodu = "520030", MedulaİşlemTipi islemTipi = MedulaİşlemTipi.muayeneBilgisi)
        {
            // The contract is marked as SGK and set to obtain a GSS follow-up number; the
            // institution below is tied to it through SozlesmeID.
            var sozlesme = Ekle(new Sozlesme { SozlesmeAdi = "SGK " + ek, Sgk = EvetHayirInt.Evet, GSSTakipNoAlsin = EvetHayir.Evet });
            var kurum = Ekle(new AnlasmaliKurum { KurumAdi = "SGK " + ek, SozlesmeID = sozlesme.SozlesmeID, DevredilenKurum = 1 });
            var hasta = Ekle(new Hasta { Adi = "ALİ", Soyadi = "VELİ", TcNo = "10000000146", Cinsiyet = Cinsiyet.Erkek, DogumTarihi = new DateTime(1980, 5, 4), Sigortalituru = Sigortalituru.Çalışan });
            // This ID is assigned by the test, unlike the other keys. A random value in [100000,
            // int.MaxValue) keeps repeated inserts from reusing one.
            var tedaviTipi = Ekle(new HastaKabulTedaviTipi { ID = new Random().Next(100000, int.MaxValue), Adi = "Normal " + ek, MedulaKod = 0 });
            var takipTipi = Ekle(new HastaKabulTakipTipi { Adi = "Normal " + ek, MedulaKod = "N" });
            var kabulSekli = Ekle(new HastaKabulSekli { Adi = "Poliklinik " + ek, EpikirizZorunluDegil = EvetHayirInt.Evet });
            // An open, uncancelled outpatient form that ties together the patient, institution,
            // contract and the three lookup rows inserted just above.
            var form = Ekle(new HastaForm
            {
                HastaID = hasta.HastaID, KurumID = kurum.KurumID, SozlesmeID = sozlesme.SozlesmeID, Tarih = DateTime.Today,
                FrmTip = FrmTip.Ayaktan, AltFrmTip = AltFrmTip.Normal, TedaviTuru = TedaviTuru.Ayaktan, BransKodu = 1500, GelisSekli = "N",
                TedaviTipi = tedaviTipi.ID, TakipTipi = takipTipi.ID, KabulSekli = kabulSekli.ID,
                AcikKapali = AcikKapali.FormAcik, IptalFlg = EvetHayirInt.Hayir
            });
            Kalem(form, sutKodu, islemTipi);
            return form;
        }

        /// <summary>
        /// Every call inserts a new HizmetTuru carrying the given işlem tipi and a new Hizmet with
        /// the SUT code, then one item of quantity 1 on the form. Each item therefore has its own
        /// service type.
        /// </summary>
        HastaFormItem Kalem(HastaForm form, string sutKodu, MedulaİşlemTipi islemTipi)
        {
            var tur = Ekle(new HizmetTuru { Adi = "Tür " + ek, GssIslemTipi = islemTipi });
            var hizmet = Ekle(new Hizmet { KodText = sutKodu, Adi = "Hizmet " + ek, TurID = tur.KodID, HizmetTip = HizmetTipi.Muayene });
            return Ekle(new HastaFormItem { FormID = form.FormID, HizmetID = hizmet.KodID, FrmTip = FrmTip.Ayaktan, Tarih = DateTime.Now, Miktar = 1, IptalFlg = EvetHayir.Hayir });
        }

        // The form with an examination (520030, 45.50 in the stand-in's SUT list), a blood count
        // (900210, 12.40) or the item given, and a diagnosis, its follow-up taken and the form closed.
        HastaForm TakipliKapaliForm(string sutKodu = "900210", MedulaİşlemTipi islemTipi = MedulaİşlemTipi.tahlilBilgileri)
        {
            // SgkFormu already adds the examination item, so this item makes two, which is the
            // count the service-record test expects.
            var form = SgkFormu();
            Kalem(form, sutKodu, islemTipi);
            var teshis = Ekle(new Teshisler { Kod = "J06.9", TeshisAdi = "Akut üst solunum yolu enfeksiyonu " + ek });
            Ekle(new DoktorTani { FormID = form.FormID, TeshisID = teshis.TeshisId, TanıTipi = TanıTipi.Kesin_Tanı, BirincilTani = EvetHayir.Evet, IptalFlg = EvetHayirInt.Hayir });
            // The items and the primary diagnosis are inserted before the follow-up is taken and
            // the form is closed.
            new HastaKabulIslemleri(form.FormID, userInfo).hastaKabul(false);
            new HastaFormServis(userInfo).FormuKapat(form.FormID);
            // The form is re-read so the returned object carries the GssTakipNo stored by
            // hastaKabul; later tests pass form.GssTakipNo to the services.
            return Form(form.FormID);
        }

        /// <summary>
        /// One examination item with its follow-up taken, left open. It is used by the
        /// prescription, report, dental and follow-up search tests.
        /// </summary>
        HastaForm TakipliForm()
        {
            var form = SgkFormu();
            new HastaKabulIslemleri(form.FormID, userInfo).hastaKabul(false);
            return Form(form.FormID);
        }

        /// <summary>
        /// Inserts a new Personel on every call; the identity number is the same each time.
        /// </summary>
        Personel Doktor()
        {
            return Ekle(new Personel { Adi = "AHMET", Soyadi = "YILMAZ", TcNo = "20000000018", Tescilno = "123456", BransKodu = 1500 });
        }

        /// <summary>
        /// Every item of the form, in the order the query returns them.
        /// </summary>
        List<HastaFormItem> Kalemler(int formID)
        {
            return QueryBase.From("HastaFormItem", "HFI").WhereAdd("HFI.FORM_ID = ?", formID).AsList<HastaFormItem>();
        }

        [Fact]
        public void Provizyon_takip_numarasi_alir_okunur_iptal_edilince_bilinmez()
        {
            var form = SgkFormu();
            var cevap = new HastaKabulIslemleri(form.FormID, userInfo).hastaKabul(false);

            // Read from the response; the assertions below expect the same value stored on the
            // form and returned by hastaKabulOku.
            string takipNo = cevap.provizyonCevapDVO.takipNo;
            Assert.False(string.IsNullOrEmpty(takipNo));
            Assert.Equal(takipNo, Form(form.FormID).GssTakipNo);
            Assert.Equal(cevap.provizyonCevapDVO.hastaBasvuruNo, Form(form.FormID).GssHastaBasvuruNo);
            Assert.Equal(takipNo, HastaKabulIslemleri.hastaKabulOku(takipNo, userInfo).takipNo);

            // After the cancellation, the form's follow-up number is cleared and reading the old
            // number fails with result code 9002.
            new HastaKabulIslemleri(form.FormID, userInfo).hastaKabulIptal();
            Assert.True(string.IsNullOrEmpty(Form(form.FormID).GssTakipNo));
            var hata = Assert.Throws<MedulaException>(() => HastaKabulIslemleri.hastaKabulOku(takipNo, userInfo));
            Assert.Equal("9002", hata._sonucKodu);
        }

        [Fact]
        public void Hizmet_kaydi_her_kaleme_islem_sira_no_verir()
        {
            // The form holds two items (520030 and 900210), so one send has to number both.
            var form = TakipliKapaliForm();
            var cevap = new HizmetKayit(form.FormID, 0, userInfo).MedulayaGonder();

            Assert.Equal("0000", cevap.hizmetKayitCevapDVO.sonucKodu);
            var kalemler = Kalemler(form.FormID);
            Assert.Equal(2, kalemler.Count);
            Assert.All(kalemler, k => Assert.False(string.IsNullOrEmpty(k.GssIslemSiraNo)));
            // The two sequence numbers must differ, and the read-back also reports 0000.
            Assert.NotEqual(kalemler[0].GssIslemSiraNo, kalemler[1].GssIslemSiraNo);
            Assert.Equal("0000", new HizmetKayit(form.FormID, 0, userInfo).HizmetOku(form.FormID).sonucKodu);
        }

        [Fact]
        public void Komisyon_onayi_beklenen_form_gonderilmez()
        {
            var form = TakipliKapaliForm();
            // A commission status row whose acceptance type has KomisyonOnay Hayir makes
            // MedulayaGonder throw UyariException.
            var kabulSekli = Ekle(new KomisyonKabulSekilleri { Adi = "Komisyon " + ek, KomisyonOnay = EvetHayirInt.Hayir });
            Ekle(new HastaFormKomisyonDurum { FormId = form.FormID, KomisyonKabulSekliId = kabulSekli.Id, InsertTime = DateTime.Now });

            var hata = Assert.Throws<UyariException>(() => new HizmetKayit(form.FormID, 0, userInfo).MedulayaGonder());
            Assert.Contains("Komisyon", hata.Message);
            // No item has a sequence number after the refusal.
            Assert.All(Kalemler(form.FormID), k => Assert.True(string.IsNullOrEmpty(k.GssIslemSiraNo)));
        }

        [Fact]
        public void Fatura_takibin_islemlerini_toplar_ikinci_kez_kesilmez()
        {
            var form = TakipliKapaliForm();
            new HizmetKayit(form.FormID, 0, userInfo).MedulayaGonder();
            var servis = new ServFaturaKayitIslemleri(userInfo);

            // The service records are sent first, then the invoice is made for today.
            var fatura = servis.FaturaKayit(form.FormID, DateTime.Today);

            Assert.False(string.IsNullOrEmpty(fatura.faturaTeslimNo));
            // The total is the sum of the form's two items: 45.50 + 12.40 = 57.90, compared to 2
            // decimal places.
            Assert.Equal(57.90, fatura.faturaDetaylari[0].takipToplamTutar, 2);
            // The delivery number is also read back through the follow-up; this works because form
            // was re-read after closing and so holds GssTakipNo.
            Assert.Equal(fatura.faturaTeslimNo, HastaKabulIslemleri.hastaKabulOku(form.GssTakipNo, userInfo).faturaTeslimNo);
            Assert.Contains(Kalemler(form.FormID), k => k.GssTutar == 12.40m);
            // A second invoice for the same form is refused with "Zaten Kesilmiş".
            var hata = Assert.Throws<UyariException>(() => servis.FaturaKayit(form.FormID, DateTime.Today));
            Assert.Contains("Zaten Kesilmiş", hata.Message);
        }

        [Fact]
        public void Kapali_formun_radyoloji_kalemi_gonderilir_ve_faturalanir()
        {
            // A chest X-ray (801010, 21.00): its kind is longer than 20 characters.
            var form = TakipliKapaliForm("801010", MedulaİşlemTipi.tetkikveRadyolojiBilgileri);
            new HizmetKayit(form.FormID, 0, userInfo).MedulayaGonder();

            var fatura = new ServFaturaKayitIslemleri(userInfo).FaturaKayit(form.FormID, DateTime.Today);

            // The examination plus the X-ray: 45.50 + 21.00 = 66.50.
            Assert.Equal(66.50, fatura.faturaDetaylari[0].takipToplamTutar, 2);
            Assert.Contains(Kalemler(form.FormID), k => k.GssTutar == 21.00m && !string.IsNullOrEmpty(k.GssIslemSiraNo));
        }
    
        [Fact]
        public void E_recete_kaydedilir_numarasi_recetede_kalir_yanlis_sifre_reddedilir()
        {
            var form = TakipliForm();
            var doktor = Doktor();
            var ilac = Ekle(new EreceteIlacListesi { Barkod = "8699536090115", Adi = "PAROL 500 MG 20 TABLET", SgkMi = EvetHayir.Evet });
            var teshis = Ekle(new Teshisler { Kod = "J06.9", TeshisAdi = "Akut üst solunum yolu enfeksiyonu " + ek });
            var recete = Ekle(new Erecete
            {
                FormID = form.FormID, DoktorID = doktor.PersonelID, ProtokolNo = form.FormID, ReceteTarihi = DateTime.Today,
                ReceteTuru = ReceteTuru.Normal, ReceteAltTuru = ReceteAltTuru.Ayaktan_Reçetesi, ProvizyonTipi = ReceteProvizyonTipi.Normal, IptalFlg = EvetHayirInt.Hayir
            });
            Ekle(new EreceteIlac { ReceteID = recete.ID, IlacID = ilac.ID, Adet = 1, KullanimDoz1 = 1, KullanimDoz2 = 1, KullanimPeriyot = 1, KullanimPeriyotBirimi = IlacKullanımPeriyoduBirimi.Gün, KullanimSekli = 1 });
            Ekle(new EreceteTani { ReceteID = recete.ID, TaniID = teshis.TeshisId });

            // The wrong password "yanlis" is refused with result code 9001; the same prescription
            // is then sent with "recete123".
            var hata = Assert.Throws<MedulaException>(() => new EReceteIslemleri(form.FormID, recete.ID, userInfo).MedulayaGonder("yanlis"));
            Assert.Equal("9001", hata._sonucKodu);

            var cevap = new EReceteIslemleri(form.FormID, recete.ID, userInfo).MedulayaGonder("recete123");
            // The prescription number is read from the stored Erecete row, not from the response,
            // to show the service wrote it back.
            string ereceteNo = QueryBase.From("Erecete", "E").WhereAdd("E.ID = ?", recete.ID).Single<Erecete>().EreceteNo;
            Assert.Equal(cevap.ereceteDVO.ereceteNo, ereceteNo);
            // The list is queried by the doctor's and the patient's identity numbers with the same
            // password, and must hold this prescription under the form's follow-up number.
            var liste = new ServEReceteIslemleri(userInfo).EreceteListeSorgu("20000000018", "10000000146", "recete123");
            Assert.Contains(liste.ereceteListesi, r => r.ereceteNo == ereceteNo && r.takipNo == form.GssTakipNo);
        }
    
        [Fact]
        public void E_rapor_kaydedilir_takip_numarasi_raporda_kalir_sorgulanir()
        {
            var form = TakipliForm();
            var rapor = Ekle(new RaporBilgisi
            {
                FormID = form.FormID, HastaId = form.HastaID, RaporTarihi = DateTime.Today, RaporTuru = RaporTuru.Tedavi_Raporu,
                DuzenlemeTuru = RaporDuzenlemeTuru.Tek_Hekim, SevkEdenDoktorId = Doktor().PersonelID, KlinikTani = "J06.9", IptalFlg = EvetHayir.Hayir
            });
            var servis = new ServERapor(userInfo);

            var cevap = servis.EraporGiris(form.FormID, rapor.RaporID, "recete123");

            // RaporTakipNo is stored as an int, so it is compared to the response's string through
            // ToString.
            int raporTakipNo = QueryBase.From("RaporBilgisi", "RB").WhereAdd("RB.RAPOR_ID = ?", rapor.RaporID).Single<RaporBilgisi>().RaporTakipNo;
            Assert.Equal(cevap.eraporDVO.raporTakipNo, raporTakipNo.ToString());
            var sorgu = servis.EraporSorgula(form.FormID, rapor.RaporID, "recete123");
            Assert.Equal(form.GssTakipNo, sorgu.eraporDVO.takipNo);
            // A report that has just been entered is expected to come back with approval state
            // "0".
            Assert.Equal("0", sorgu.eraporDVO.raporOnayDurumu);
        }
    
        [Fact]
        public void Is_goremezlik_raporu_kaydedilir_takip_numarasi_ve_kisiyle_okunur_ikinci_kez_gonderilmez()
        {
            var form = TakipliForm();
            // A two-day incapacity report, today through today plus two days. The book number is
            // random in [100000, int.MaxValue), so repeated runs do not reuse one.
            var rapor = Ekle(new RaporBilgisi
            {
                FormID = form.FormID, HastaId = form.HastaID, RaporTarihi = DateTime.Today, RaporTuru = RaporTuru.İş_Göremezlik,
                DuzenlemeTuru = RaporDuzenlemeTuru.Tek_Hekim, SevkEdenDoktorId = Doktor().PersonelID, BaslangicTarihi = DateTime.Today,
                BitisTarihi = DateTime.Today.AddDays(2), KurumProtokolNo = form.FormID, KurumProtokolTarih = DateTime.Today,
                KlinikTani = "J06.9", Karar = "İstirahat", IptalFlg = EvetHayir.Hayir, Rapordefterno = new Random().Next(100000, int.MaxValue)
            });
            // The incapacity details keep their admission and discharge dates as dd.MM.yyyy
            // strings.
            Ekle(new RaporBilgisiIsgormezlik
            {
                RaporID = rapor.RaporID, IsGoremezlikRaporTuru = İşGöremezlikRaporTuru.Hastalık, YatisDevam = İşGöremezlikYatişDevam.Yatış_Yok,
                HastaYatisTarihi = DateTime.Today.ToString("dd.MM.yyyy"), HastaCikisTarihi = DateTime.Today.ToString("dd.MM.yyyy"), Teshis1 = "J06.9"
            });

            new RaporIslemleri(form.FormID, rapor.RaporID, userInfo).MedulayaGonder();

            // MedulaRaporTakipNo is the column MedulayaGonder fills. It is read back both by
            // follow-up number and among the patient's current reports.
            string raporTakipNo = QueryBase.From("RaporBilgisi", "RB").WhereAdd("RB.RAPOR_ID = ?", rapor.RaporID).Single<RaporBilgisi>().MedulaRaporTakipNo;
            Assert.False(string.IsNullOrEmpty(raporTakipNo));
            var servis = new ServIsGoremezlik(userInfo);
            Assert.Equal(raporTakipNo, servis.RaporGetir(raporTakipNo, "0").isgoremezlikRaporArr[0].raporBilgisi.raporTakipNo);
            Assert.Contains(servis.MevcutRaporGetir("10000000146").isgoremezlikRaporArr, r => r.raporBilgisi.raporTakipNo == raporTakipNo);
            // A second send of the same report is refused with "Zaten Medulaya Kaydedilmiş".
            var hata = Assert.Throws<UyariException>(() => new RaporIslemleri(form.FormID, rapor.RaporID, userInfo).MedulayaGonder());
            Assert.Contains("Zaten Medulaya Kaydedilmiş", hata.Message);
            // The report went under its book number; the update sends the report's number (its id) with it.
            servis.RaporGuncelle(form.FormID, rapor.RaporID);
            Assert.Equal(rapor.RaporID.ToString(), servis.RaporGetir(raporTakipNo, "0").isgoremezlikRaporArr[0].raporBilgisi.no);
        }
    
        [Fact]
        public void Dis_taahhudu_kaydedilir_numarasi_ve_ciktisi_formda_kalir_silinince_okunmaz()
        {
            var form = TakipliForm();
            Ekle(new DisTaahhut { FormID = form.FormID, HastaTckimlikNo = "10000000146", TaahhutAlanAd = "ALİ", TaahhutAlanSoyad = "VELİ", AdressIlplaka = "6", AdressIlce = "ÇANKAYA" });
            // DisNo holds the two teeth, 3 and 12, separated by a comma, both with the same
            // treatment code.
            Ekle(new DisTaahhutItem { FormID = form.FormID, DisNo = "3,12", KodText = "401010" });
            var servis = new ServTaahhutIslemleri(userInfo);

            var cevap = servis.DisTaahhutKayit(form.FormID);

            var taahhut = QueryBase.From("DisTaahhut", "DT").WhereAdd("DT.FORM_ID = ?", form.FormID).Single<DisTaahhut>();
            // The number in the response and the one stored on the DisTaahhut row must match.
            Assert.Equal(cevap.taahhutNo, taahhut.TaahhutNo);
            // Tooth 3 of the first quadrant is 14 in the service's numbering, 12 of the second is 25.
            Assert.Contains("14/401010", taahhut.TaahhutCikti);
            Assert.Contains("25/401010", taahhut.TaahhutCikti);
            Assert.Equal("0000", servis.DisTaahhutOku(form.FormID).sonucKodu);
            servis.DisTaahhutSil(form.FormID);
            // taahhutNo arrives as a string and is parsed to int for the read. After the deletion,
            // the read throws MedulaException.
            Assert.Throws<MedulaException>(() => servis.DisTaahhutOkuByTaahhutNo(int.Parse(cevap.taahhutNo)));
        }
    
        [Fact]
        public void Sevk_bolumu_eklenince_anahtarini_alir()
        {
            // GetSevkBolumleri must return the new row with the BolumID set by the insert and the
            // same name.
            var bolum = Ekle(new SevkBolum { GssKodu = 1600, BolumAdi = "Kardiyoloji " + ek });

            Assert.Contains(ServHizmet.GetSevkBolumleri(), b => b.BolumID == bolum.BolumID && b.BolumAdi == bolum.BolumAdi);
        }
    
        [Fact]
        public void Takip_aramasi_hastanin_formunu_bulur_teshisler_hizmetten_gelir()
        {
            var form = TakipliForm();
            var servis = new ServYardimciIslemler(userInfo);
            string bugun = DateTime.Today.ToString("dd.MM.yyyy");

            var arama = servis.TakipAra(bugun, bugun, form.HastaID);

            // takipler and iliskiliFormIDler are read as parallel arrays, so the FindIndex result
            // picks this form's id. If the number were not found, the index would be -1 and the
            // lookup would throw.
            int sira = Array.FindIndex(arama.takipAraCevapDVO.takipler, t => t.takipNo == form.GssTakipNo);
            Assert.Equal(form.FormID, arama.iliskiliFormIDler[sira]);
            servis.teshisleriGuncelle();
            // After teshisleriGuncelle, the diagnosis row with code 2 must carry the expected
            // description.
            var teshis = QueryBase.From("IlacKullanimTeshisleri", "T").WhereAdd("T.TESHIS_KOD = ?", 2).Single<IlacKullanimTeshisleri>();
            Assert.Equal("Tip 2 diabetes mellitus", teshis.Aciklama);
        }
    
        [Fact]
        public void Ilac_aramasi_ilacin_fiyatini_fiyat_listelerine_yazar()
        {
            // PAROL: 18.75 less 0.11 percent, without the 8 percent; MORFIN: 55.00 with no discount entry.
            Ekle(new Hizmet { KodText = "8699536090115", Adi = "PAROL " + ek, HizmetTip = HizmetTipi.İlaç });
            Ekle(new Hizmet { KodText = "8699717090011", Adi = "MORFIN " + ek, HizmetTip = HizmetTipi.İlaç });
            // The active SGK price list from the parameters; the prices below are checked only on
            // this list.
            int listeID = userInfo.GetParametreTable().AktifSgkFiyatListesiID;
            // A price that an earlier run left is cleared first, so only this search can set it.
            foreach (string barkod in new[] { "8699536090115", "8699717090011" })
            {
                var onceki = IlacFiyati(barkod, listeID);
                // The row is kept and its price set to 0, so only a price written by the search
                // can pass the check.
                if (onceki != null) { onceki.FiyatAyk = 0; em.Update(onceki); }
            }
            var servis = new ServYardimciIslemler(userInfo);

            servis.ilacAra("8699536090115", "");
            servis.ilacAra("8699717090011", "");

            // 18.75 × (1 − 0.0011) = 18.7294, divided by 1.08 gives 17.342, rounded to 17.34.
            Assert.Equal(17.34m, Math.Round(IlacFiyati("8699536090115", listeID).FiyatAyk, 2));
            // 55.00 / 1.08 = 50.926, rounded to 50.93.
            Assert.Equal(50.93m, Math.Round(IlacFiyati("8699717090011", listeID).FiyatAyk, 2));
        }

        // The price-list row of the service that the barcode search finds (the first with that barcode).
        HizmetFiyatListesiItem IlacFiyati(string barkod, int listeID)
        {
            // Single needs exactly one Hizmet with that KodText.
            var hizmet = QueryBase.From("Hizmet", "H").WhereAdd("H.KodText = ?", barkod).Single<Hizmet>();
            // The ISNULL terms match a price row whose list id equals listeID and whose service id
            // is null or 0.
            return QueryBase.From("HizmetFiyatListesiItem", "HFL").WhereAdd("HFL.HIZMET_ID = ?", hizmet.KodID)
                .WhereAdd("ISNULL(HFL.FIYAT_LISTE_ID,0) = ?", listeID).WhereAdd("ISNULL(HFL.SERVIS_ID,0) = 0").Single<HizmetFiyatListesiItem>();
        }
    
        [Fact]
        public void Kurlar_guncellenir_cagri_kaydedilir_bolumler_Armakoma_gider()
        {
            var diger = new FenromexDigerIslemlerServ(userInfo);
            var tablo = new DbTable();

            // tcmbKurGuncelle must return true and store the USD selling rate, which is then read
            // back as text with four decimals.
            Assert.True(diger.tcmbKurGuncelle());
            tablo.SetSql("SELECT ForexSelling FROM TCMB_KURLAR WHERE Kod = ?");
            tablo.AddParam("USD");
            tablo.Refresh();
            Assert.Equal("32.2100", tablo.GetValueStr("ForexSelling"));

            // The call is stored under its operation number, which includes ek, so the lookup
            // finds only this test's row.
            Assert.True(diger.CagriKaydet("05321234567", "OP" + ek));
            tablo.SetSql("SELECT TELEFON_NO FROM CAGRI_MERKEZI WHERE OPERATION_NO = ?");
            tablo.AddParam("OP" + ek);
            tablo.Refresh();
            Assert.Equal("05321234567", tablo.GetValueStr("TELEFON_NO"));

            // A ward row is written with a raw Insert; AdetleriGonder_Array must then report
            // success, with text starting with "Başarıyla Gönderildi".
            var bolum = new Insert("ARMAKOM_BOLUM");
            bolum.SetValue("BOLUM_ADI", "Dahiliye " + ek);
            bolum.SetValue("TOPLAM_YATAK", 20);
            bolum.SetValue("BOS_YATAK", 4);
            em.Execute(bolum);
            Assert.StartsWith("Başarıyla Gönderildi", new ServArmakom112(userInfo).AdetleriGonder_Array());
        }
    }
}
