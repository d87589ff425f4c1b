using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using IxdeRio;
using IxdeRio.Genel;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class IxdeRioTests
    {
        // X3: the e-signature facade through the EBG.EdocLib stand-in (card PIN in EDOCLIB_CARD_PIN).
        [Fact]
        public void XmlImzala_SignsWithTheCardPinAndAsksAgainForAWrongOne()
        {
            Environment.SetEnvironmentVariable("EDOCLIB_CARD_PIN", "4321");
            var imzali = EImzaServis.XmlImzala("<ereceteBilgisi/>", "4321", "TUBITAK_AKIS");
            Assert.True(imzali.Sonuc, imzali.HataMesaji);
            string imza = Encoding.UTF8.GetString(Convert.FromBase64String(imzali.ImzaliData));
            Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("<ereceteBilgisi/>")), imza);

            var hatali = EImzaServis.XmlImzala("<ereceteBilgisi/>", "1111", "");
            Assert.False(hatali.Sonuc);
            Assert.Equal("E İmza Şifrenizi Hatalı Girdiniz.Tekrar Giriş Yapmalısınız", hatali.HataMesaji);
        }

        // X4: the ODBC data sources as the registry (Mono's, here) lists them.
        [Fact]
        public void GetOdbcList_ListsTheDataSourcesOfTheRegistry()
        {
            string dsn = "IxdeRioTest" + Guid.NewGuid().ToString("N");
            using (var key = Registry.LocalMachine.CreateSubKey(@"Software\ODBC\ODBC.INI\ODBC Data Sources"))
                key.SetValue(dsn, "SQL Server");
            try
            {
                Assert.Contains(dsn, new GenelService().GetOdbcList());
            }
            finally
            {
                using (var key = Registry.LocalMachine.OpenSubKey(@"Software\ODBC\ODBC.INI\ODBC Data Sources", true))
                    key.DeleteValue(dsn);
            }
        }

        // X5: the AKBS file: declaration, MD5 of emniyet_Hash.xml, then its bytes, also in the dated copy.
        [Fact]
        public void XmlHashDosyaYaz_WritesTheHashedFileAndItsDatedCopy()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "emniyet-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(klasor, "yedek"));
            byte[] icerik = Encoding.UTF8.GetBytes("<KONAKLAMA><AD>ŞÜKRÜ</AD></KONAKLAMA>");
            File.WriteAllBytes(Path.Combine(klasor, "emniyet_Hash.xml"), icerik);
            IxdeRio.Properties.Settings.Default["EmniyetKlasoru"] = klasor;
            try
            {
                new AkbsService().XmlHashDosyaYaz();

                string md5 = BitConverter.ToString(MD5.Create().ComputeHash(icerik)).Replace("-", "");
                byte[] bas = Encoding.ASCII.GetBytes("<?xml version=\"1.0\" encoding=\"iSO-8859-9\"?>" + Environment.NewLine + "<?hash " + md5 + "?>" + Environment.NewLine);
                byte[] beklenen = new byte[bas.Length + icerik.Length];
                bas.CopyTo(beklenen, 0);
                icerik.CopyTo(beklenen, bas.Length);
                Assert.Equal(beklenen, File.ReadAllBytes(Path.Combine(klasor, "emniyet.xml")));
                DateTime bugun = DateTime.Now;
                Assert.Equal(beklenen, File.ReadAllBytes(Path.Combine(klasor, "yedek", " " + bugun.Day + "." + bugun.Month + "." + bugun.Year + ".xml")));
            }
            finally
            {
                Directory.Delete(klasor, true);
            }
        }

        // X6: unzip the first entry into the named file; a missing archive comes back as a failed FuncSonuc.
        [Fact]
        public void UnZip_WritesTheFirstEntryAndReportsAMissingArchive()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "unzip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            try
            {
                string zip = Path.Combine(klasor, "paket.zip"), hedef = Path.Combine(klasor, "cikti.xml");
                using (var arsiv = new ZipArchive(File.Create(zip), ZipArchiveMode.Create))
                using (var yazici = new StreamWriter(arsiv.CreateEntry("fatura.xml").Open()))
                    yazici.Write("<fatura no=\"42\"/>");

                var sonuc = new ZipService().UnZip(zip, hedef);
                Assert.True(sonuc.Sonuc, sonuc.Mesaj);
                Assert.Equal("<fatura no=\"42\"/>", File.ReadAllText(hedef));

                var yok = new ZipService().UnZip(Path.Combine(klasor, "yok.zip"), hedef);
                Assert.False(yok.Sonuc);
                Assert.Contains("yok.zip", yok.Mesaj);
            }
            finally
            {
                Directory.Delete(klasor, true);
            }
        }
    }
}
