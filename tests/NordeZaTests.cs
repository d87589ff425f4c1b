/*
 * Tests of the NordeZa program's own code, run against a real SQL Server database. Yukle connects
 * once and runs the program's loader, guarded by a lock and a flag. Tests without database rows
 * only need that. ZaltaRioDb is an xUnit class fixture that signs in the seeded admin before a
 * NordeZaDbTests class runs. Those tests save entities through Kaydet, read them back through the
 * service, and compare them with the seeded rows. Several tests change global state (thread
 * culture, settings, the registry value) and restore it in finally blocks or at the end.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Core.Model;
using Core.Model.DataTypeClass;
using Core.Model.Permission;
using NordeZa;
using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.Muhasebe.Raporlama;
using Xunit;

namespace Tests
{
    public class NordeZaTests
    {
        /// <summary>
        /// Stays false until the connection and the loader have both succeeded. An exception in
        /// either lets the next caller try again.
        /// </summary>
        static bool yuklendi;

        // As the program does at sign-in: the entity definitions and the parameters, once, through the
        // program's own loader (FenromexTools.Araclar), which the form tests use too.
        internal static void Yukle()
        {
            // Baglan takes this same lock and then calls Yukle. Monitor locks are re-entrant, so
            // the nested call on the same thread does not deadlock.
            lock (typeof(NordeZaTests))
            {
                if (yuklendi) return;
                // Port and database come from the environment, with defaults when the variables
                // are unset.
                Utility.NewConnection(new DatabaseType
                {
                    ProviderType = ProviderType.SQLSERVER,
                    CustomConnectionString = "Data Source=127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433")
                        + ";Initial Catalog=" + (Environment.GetEnvironmentVariable("SQLSERVER_DATABASE") ?? "ZALTARIO") + ";User ID=APP_USER;Password=zaltario"
                });
                var araclar = ZaltaRio.FenromexTools.Araclar;
                yuklendi = true;
            }
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so Yukle runs each time but returns early
        /// after the first successful load.
        /// </summary>
        public NordeZaTests()
        {
            Yukle();
        }

        /// <summary>
        /// Builds one report section whose key can be named by other sections' formulas. It has an
        /// empty account-line list and a back-reference to its report. The caller still has to add
        /// it to rapor.items.
        /// </summary>
        internal static HPDinamikRaporItem Bolum(HPDinamikRapor rapor, string adi, string key, string formul)
        {
            HPDinamikRaporItem item = new HPDinamikRaporItem();
            item.adi = adi;
            item.formulKey = key;
            item.formul = formul;
            item.hPRapor = rapor;
            item.items = new EntityList<HPDinamikRaporItemItem>();
            return item;
        }

        // The dynamic chart-of-accounts report puts each section's formula into the formulas
        // that name its key, resolves EĞER{condition;then;else} in any case, and evaluates the rest.
        [Fact]
        public void HPDinamikRapor_ResolvesSectionKeysAndConditions()
        {
            CultureInfo eski = Thread.CurrentThread.CurrentCulture;
            // The formulas are evaluated under Turkish culture, where the upper- and lower-case
            // EĞER/eğer must both resolve. The finally block puts the old culture back so later
            // tests on this thread are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                HPDinamikRapor rapor = new HPDinamikRapor();
                rapor.items = new EntityList<HPDinamikRaporItem>();
                HPDinamikRaporItem gelir = Bolum(rapor, "A Gelir", "[GELIR]", "2+3*4");
                HPDinamikRaporItem kar = Bolum(rapor, "B Kar", "[KAR]", "[GELIR]*2-4");
                HPDinamikRaporItem prim = Bolum(rapor, "C Prim", "[PRIM]", "EĞER{[GELIR]>10;100;1}+1");
                HPDinamikRaporItem ek = Bolum(rapor, "D Ek", "[EK]", "eğer{[GELIR]>10;5;1}*2");
                rapor.items.Add(gelir);
                rapor.items.Add(kar);
                rapor.items.Add(prim);
                rapor.items.Add(ek);

                // Traced: GELIR = 2+3*4 = 14. KAR = 14*2-4 = 24. PRIM: 14>10 picks 100, plus 1
                // gives 101. EK: 14>10 picks 5, times 2 gives 10. No section has account lines, so
                // the range passed here does not affect these totals.
                rapor.CiktiSekliniOlustur(new DateTime(2008, 1, 1), new DateTime(2009, 1, 1));

                Assert.Equal(14m, gelir.Tutar);
                Assert.Equal(24m, kar.Tutar);
                Assert.Equal(101m, prim.Tutar);
                Assert.Equal(10m, ek.Tutar);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = eski;
            }
        }

        // The AKBS file holds one Kisi per inpatient and a hash instruction that is the MD5 of
        // the same document without it, both in ISO-8859-9.
        [Fact]
        public void AkbsAktarim_WritesStaysWithTheirHash()
        {
            // A Guid in "N" format (32 hex digits) makes the file name unique, so parallel or
            // earlier runs cannot collide.
            string dosya = Path.Combine(Path.GetTempPath(), "akbs-" + Guid.NewGuid().ToString("N") + ".xml");
            // The program reads the output path from its settings. The Default instance is fetched
            // by reflection and its AkbsDosyasi entry is pointed at the temporary file.
            var ayarlar = (System.Configuration.SettingsBase)typeof(Bellek).Assembly.GetType("NordeZa.Properties.Settings").GetProperty("Default").GetValue(null, null);
            ayarlar["AkbsDosyasi"] = dosya;
            try
            {
                AkbsAktarim aktarim = new AkbsAktarim();
                aktarim.tesisKodu = "1234";
                aktarim.gonProg = "ZaltaRio";
                aktarim.gonProgVer = "1.0";
                aktarim.aktarilacaklar = new EntityList<Akbs>();
                foreach (string[] ad in new[] { new[] { "Ayşe", "Öztürk" }, new[] { "Çağrı", "Işık" } })
                {
                    Akbs akbs = new Akbs();
                    akbs.hasta = new Hasta { adi = ad[0], soyadi = ad[1] };
                    aktarim.aktarilacaklar.Add(akbs);
                }

                aktarim.Aktar();

                string icerik = Encoding.GetEncoding("iso-8859-9").GetString(File.ReadAllBytes(dosya));
                // Captures exactly 32 lower-case hex digits, the length of an MD5 digest written
                // as hex.
                Match hash = Regex.Match(icerik, @"<\?hash ([0-9a-f]{32}) \?>");
                Assert.True(hash.Success, icerik);
                // Cuts out the whole hash instruction, leaving the document the hash was computed
                // over.
                string hashsiz = icerik.Remove(hash.Index, hash.Length);
                // Re-encodes with the same ISO-8859-9 code page as the file, so the Turkish
                // letters give the same bytes the writer hashed.
                byte[] md5 = MD5.Create().ComputeHash(Encoding.GetEncoding("iso-8859-9").GetBytes(hashsiz));
                // BitConverter gives "AB-CD-…"; dropping the dashes and lowering the case matches
                // the file's form.
                Assert.Equal(BitConverter.ToString(md5).Replace("-", "").ToLowerInvariant(), hash.Groups[1].Value);
                Assert.Contains("TesisKodu=\"1234\"", icerik);
                Assert.Contains("GonderenProgram=\"ZaltaRio\"", icerik);
                Assert.Contains("<Kisi Adi=\"Ayşe\" Soyadi=\"Öztürk\" />", icerik);
                Assert.Contains("<Kisi Adi=\"Çağrı\" Soyadi=\"Işık\" />", icerik);
            }
            finally
            {
                // Puts back a fixed path, not the value read before the test, then removes the
                // temporary file.
                ayarlar["AkbsDosyasi"] = @"C:\akbs.xml";
                File.Delete(dosya);
            }
        }

        // The version check keeps the last version in HKCU\FENROMEX\Version, Mono's registry here.
        [Fact]
        public void Bellek_KeepsTheVersionInTheUsersRegistry()
        {
            // Kept so the real value can be written back at the end. If the key was absent, an
            // empty string is written instead.
            string eski = Bellek.ReadKey("Version");
            Assert.True(Bellek.WriteKey("Version", "9.9.1"));
            Assert.Equal("9.9.1", Bellek.ReadKey("Version"));
            // A key that does not exist reads as null.
            Assert.Null(Bellek.ReadKey("YokBoyleBirAnahtar"));
            Bellek.WriteKey("Version", eski ?? "");
        }
    }

    /// <summary>
    /// The program's database (db/) through the SQL Server stand-in, signed in as the seeded admin
    /// in the seeded period, as the login form leaves it (SQLSERVER_PORT and SQLSERVER_DATABASE as
    /// for scripts/services.sh).
    /// </summary>
    public class ZaltaRioDb
    {
        /// <summary>
        /// xUnit builds this fixture once before the first test of each class that declares it, so
        /// sign-in happens once per class.
        /// </summary>
        public ZaltaRioDb()
        {
            NordeZaDbTests.Baglan();
        }
    }

    public class NordeZaDbTests : IClassFixture<ZaltaRioDb>
    {
        // Signs the seeded administrator in for each class: another class may have signed in as
        // another user since (a test of users and groups does), and the program's state holds one user at a time.
        internal static void Baglan()
        {
            lock (typeof(NordeZaTests))
            {
                BaglanBir();
            }
        }

        static void BaglanBir()
        {
            NordeZaTests.Yukle();
            // Takes the first user named admin and the period whose DatabaseName is "2008".
            // AktifDegerleriSetEt then makes them the active user, group and period that later
            // saves and counters use.
            PKullanici admin = Utility.Service.ReadCollection<PKullanici>(new Filtre("UserName", FiltreTipleri.Esit, "admin"), false, false).GetEntity<PKullanici>(0);
            DiffDatabase donem = Utility.Service.ReadCollection<DiffDatabase>(new Filtre("DatabaseName", FiltreTipleri.Esit, "2008"), false, false).GetEntity<DiffDatabase>(0);
            Utility.Service.AktifDegerleriSetEt(admin, admin.KulGrubu, donem);
        }

        static void Kaydet(BaseEntity entity)
        {
            // The update runs inside a session that is disposed when the using block ends.
            using (DbSession session = new DbSession(true, "test"))
            {
                entity.Setting().Update(session);
            }
        }

        static HesapPlani Hesap(string kodu)
        {
            return Utility.Service.ReadCollection<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, kodu), false, false).GetEntity<HesapPlani>(0);
        }

        /// <summary>
        /// Builds a voucher line on the account with the given code. Passing a zero for one side
        /// keeps it a pure debit or credit line.
        /// </summary>
        static MuhasebeFisiSatiri Satir(string kodu, decimal borc, decimal alacak)
        {
            MuhasebeFisiSatiri satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>();
            satir.HesapPlani = Hesap(kodu);
            satir.BorcTutari = borc;
            satir.AlacakTutari = alacak;
            return satir;
        }

        // TUTAR in a section's formula is that section's own total from its account lines (the
        // seeded March 2025: 1000 income on 600.01, 300 overheads on 770).
        [Fact]
        public void HPDinamikRapor_TutarIsTheSectionsOwnTotal()
        {
            CultureInfo eski = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                HPDinamikRapor rapor = new HPDinamikRapor();
                rapor.items = new EntityList<HPDinamikRaporItem>();
                HPDinamikRaporItem gelir = NordeZaTests.Bolum(rapor, "A Gelir", "[GELIR]", "TUTAR*2");
                HPDinamikRaporItem gider = NordeZaTests.Bolum(rapor, "B Gider", "[GIDER]", "TUTAR+1");
                gelir.items.Add(new HPDinamikRaporItemItem { hesapPlani = Hesap("600.01"), tutarTipi = FisTutarTipi.AlacakTutari });
                gider.items.Add(new HPDinamikRaporItemItem { hesapPlani = Hesap("770"), tutarTipi = FisTutarTipi.BorcTutari });
                rapor.items.Add(gelir);
                rapor.items.Add(gider);

                // With TUTAR as the section's own total from the seeded rows: 1000 credit on
                // 600.01 times 2 gives 2000, and 300 debit on 770 plus 1 gives 301.
                rapor.CiktiSekliniOlustur(new DateTime(2025, 3, 1), new DateTime(2025, 4, 1));

                Assert.Equal(2000m, gelir.Tutar);
                Assert.Equal(301m, gider.Tutar);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = eski;
            }
        }

        // A new voucher takes the next number of the period's counter, and a number already
        // used in the period is refused.
        [Fact]
        public void MuhasebeFisi_NumbersFromThePeriodCounterAndRefusesAUsedNumber()
        {
            MuhasebeFisi birinci = Core.Model.Service.CreateEntity<MuhasebeFisi>();
            MuhasebeFisi ikinci = Core.Model.Service.CreateEntity<MuhasebeFisi>();
            // Creating an entity already takes a number from the period counter, so two creations
            // in a row give consecutive numbers.
            Assert.Equal(int.Parse(birinci.SiraNo) + 1, int.Parse(ikinci.SiraNo));

            birinci.Aciklama = "Kırtasiye";
            // Both lines carry 10, so the voucher balances. DipToplamiAyarla then fills its totals
            // before saving.
            birinci.Satirlar.Ekle(Satir("770", 10m, 0m));
            birinci.Satirlar.Ekle(Satir("100.01", 0m, 10m));
            birinci.DipToplamiAyarla();
            Kaydet(birinci);
            // Reading the voucher back confirms the number taken at creation is the one stored.
            Assert.Equal(birinci.SiraNo, Utility.Service.ReadEntity<MuhasebeFisi>(birinci.ID, false, false, null).SiraNo);

            MuhasebeFisi ayniNo = Core.Model.Service.CreateEntity<MuhasebeFisi>();
            ayniNo.SiraNo = birinci.SiraNo;
            // Saving a second voucher with a number already used in the period throws. The
            // assertions read the message text from the exception's Source.
            var hata = Assert.Throws<Core.Model.Exceptions.NullException>(() => Kaydet(ayniNo));
            Assert.Contains("Daha Önce Kullanışmıştır", hata.Source);
        }

        // A device test's female reference limits are stored in the columns of their names.
        [Fact]
        public void CihazTetkik_StoresTheFemaleLimitsInTheirOwnColumns()
        {
            CihazTetkik tetkik = Core.Model.Service.CreateEntity<CihazTetkik>();
            tetkik.Hizmet = Utility.Service.ReadCollection<Hizmet>(false, false).GetEntity<Hizmet>(0);
            tetkik.CihazKod = "KAD";
            tetkik.BayanMin = "12";
            tetkik.BayanMax = "16";
            Kaydet(tetkik);
            // Reads the column directly by SQL, so a wrong column mapping would fail here even if
            // the entity round-trips.
            Assert.Equal("12", Core.Model.Service.RunCustomQueryScalar("SELECT BAYAN_MIN FROM CIHAZ_TETKIK WHERE ID = @id", new Core.Model.Db.DataParameterCollection("id", tetkik.ID)));
        }

        // A cash payment of "other" type posts as one voucher, debit to the chosen account
        // and credit to the desk's account; the payment is then marked posted and can't be changed.
        // An account that has sub-accounts can't take a payment.
        [Fact]
        public void TediyeFisi_PostsTheDeskAndTheAccountAndLocksThePayment()
        {
            VezneKasa kasa = Core.Model.Service.CreateEntity<VezneKasa>();
            kasa.Adi = "Test Kasası";
            kasa.HesapPlani = Hesap("100.01");
            kasa.ParaTeslimAlir = "E";
            kasa.IptalFlg = "H";
            Kaydet(kasa);
            TediyeTipi tip = Utility.Service.ReadCollection<TediyeTipi>(new Filtre("Adi", FiltreTipleri.Esit, "Muhtelif Gider"), false, false).GetEntity<TediyeTipi>(0);
            // Changes and saves a seeded payment type, so the change persists for later tests.
            tip.TutarTipi = "B";
            Kaydet(tip);

            TediyeFisi ust = Core.Model.Service.CreateEntity<TediyeFisi>();
            ust.VezneKasa = kasa;
            ust.TediyeFisTipi = MuhasebeTediyeFisiTipi.Diğer;
            ust.TediyeTipi = tip;
            // Account 100 has the sub-account 100.01, so saving a payment to it is refused.
            ust.HesapPlani = Hesap("100");
            ust.NakitTutar = 5m;
            ust.Aciklama = "Ana hesaba ödeme";
            var hata = Assert.Throws<Core.Model.Exceptions.NullException>(() => Kaydet(ust));
            Assert.Contains("Alt Hesaplat Mevcuttur", hata.Source);

            TediyeFisi tediye = Core.Model.Service.CreateEntity<TediyeFisi>();
            tediye.VezneKasa = kasa;
            tediye.TediyeFisTipi = MuhasebeTediyeFisiTipi.Diğer;
            tediye.TediyeTipi = tip;
            tediye.HesapPlani = Hesap("770");
            tediye.NakitTutar = 125.50m;
            tediye.Aciklama = "Kırtasiye";
            Kaydet(tediye);

            // Posting creates the voucher: 125.50 debit on the chosen account 770 and 125.50
            // credit on the desk's 100.01.
            tediye.Muhasebelestir(true);

            MuhasebeFisi fis = Utility.Service.ReadEntity<MuhasebeFisi>(tediye.MuhasebeFisi.ID, false, false, null);
            Assert.Equal(MuhasebeFisTipi.Tediye, fis.FisTipi);
            Assert.Equal(MuhasebelestirmeTipi.TediyeFişi, fis.MuhasebelestirmeTipi);
            Assert.Equal(2, fis.Satirlar.Count);
            MuhasebeFisiSatiri borc = fis.Satirlar.GetEntity<MuhasebeFisiSatiri>(0);
            MuhasebeFisiSatiri alacak = fis.Satirlar.GetEntity<MuhasebeFisiSatiri>(1);
            // The order of the two lines is not assumed. If the first has no debit, the two are
            // swapped so borc always holds the debit line.
            if (borc.BorcTutari == 0) { MuhasebeFisiSatiri t = borc; borc = alacak; alacak = t; }
            Assert.Equal("770", borc.HesapPlani.Kodu);
            Assert.Equal(125.50m, borc.BorcTutari);
            Assert.Equal("100.01", alacak.HesapPlani.Kodu);
            Assert.Equal(125.50m, alacak.AlacakTutari);

            TediyeFisi okunan = Utility.Service.ReadEntity<TediyeFisi>(tediye.ID, false, false, null);
            Assert.Equal("E", okunan.MuhasebeFlg);
            // The refusal comes from the property setter itself, before any save, because the
            // payment read back is marked posted ("E").
            hata = Assert.Throws<Core.Model.Exceptions.NullException>(() => okunan.NakitTutar = 1m);
            Assert.Contains("Muhasebeleşmiş", hata.Source);
        }
    }
}
