using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Core.Model;
using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe.Raporlama;
using Xunit;

namespace Tests
{
    public class NordeZaTests
    {
        static NordeZaTests()
        {
            // As the program does at sign-in: the entity definitions of the NordeZa assembly.
            Bellek.BellekYukle();
        }

        static HPDinamikRaporItem Bolum(HPDinamikRapor rapor, string adi, string key, string formul)
        {
            HPDinamikRaporItem item = new HPDinamikRaporItem();
            item.adi = adi;
            item.formulKey = key;
            item.formul = formul;
            item.hPRapor = rapor;
            item.items = new EntityList<HPDinamikRaporItemItem>();
            return item;
        }

        // U17: the dynamic chart-of-accounts report puts each section's formula into the formulas
        // that name its key, resolves EĞER{condition;then;else}, and evaluates the rest.
        [Fact]
        public void HPDinamikRapor_ResolvesSectionKeysAndConditions()
        {
            CultureInfo eski = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                HPDinamikRapor rapor = new HPDinamikRapor();
                rapor.items = new EntityList<HPDinamikRaporItem>();
                HPDinamikRaporItem gelir = Bolum(rapor, "A Gelir", "[GELIR]", "2+3*4");
                HPDinamikRaporItem kar = Bolum(rapor, "B Kar", "[KAR]", "[GELIR]*2-4");
                HPDinamikRaporItem prim = Bolum(rapor, "C Prim", "[PRIM]", "EĞER{[GELIR]>10;100;1}+1");
                rapor.items.Add(gelir);
                rapor.items.Add(kar);
                rapor.items.Add(prim);

                rapor.CiktiSekliniOlustur(new DateTime(2008, 1, 1), new DateTime(2009, 1, 1));

                Assert.Equal(14m, gelir.Tutar);
                Assert.Equal(24m, kar.Tutar);
                Assert.Equal(101m, prim.Tutar);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = eski;
            }
        }

        // M7: the AKBS file holds one Kisi per inpatient and a hash instruction that is the MD5 of
        // the same document without it, both in ISO-8859-9.
        [Fact]
        public void AkbsAktarim_WritesStaysWithTheirHash()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "akbs-" + Guid.NewGuid().ToString("N") + ".xml");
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
                Match hash = Regex.Match(icerik, @"<\?hash ([0-9a-f]{32}) \?>");
                Assert.True(hash.Success, icerik);
                string hashsiz = icerik.Remove(hash.Index, hash.Length);
                byte[] md5 = MD5.Create().ComputeHash(Encoding.GetEncoding("iso-8859-9").GetBytes(hashsiz));
                Assert.Equal(BitConverter.ToString(md5).Replace("-", "").ToLowerInvariant(), hash.Groups[1].Value);
                Assert.Contains("TesisKodu=\"1234\"", icerik);
                Assert.Contains("GonderenProgram=\"ZaltaRio\"", icerik);
                Assert.Contains("<Kisi Adi=\"Ayşe\" Soyadi=\"Öztürk\" />", icerik);
                Assert.Contains("<Kisi Adi=\"Çağrı\" Soyadi=\"Işık\" />", icerik);
            }
            finally
            {
                ayarlar["AkbsDosyasi"] = @"C:\akbs.xml";
                File.Delete(dosya);
            }
        }

        // The version check keeps the last version in HKCU\FENROMEX\Version, Mono's registry here.
        [Fact]
        public void Bellek_KeepsTheVersionInTheUsersRegistry()
        {
            string eski = Bellek.ReadKey("Version");
            Assert.True(Bellek.WriteKey("Version", "9.9.1"));
            Assert.Equal("9.9.1", Bellek.ReadKey("Version"));
            Assert.Null(Bellek.ReadKey("YokBoyleBirAnahtar"));
            Bellek.WriteKey("Version", eski ?? "");
        }
    }
}
