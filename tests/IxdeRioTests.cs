using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using IxdeRio;
using IxdeRio.Genel;
using Microsoft.Win32;
using NordeZa.Entity.Muhasebe;
using Xunit;

namespace Tests
{
    public class IxdeRioTests
    {
        // X1: the host's login through LoginService (services started), then a form opened by its
        // full name, showing the rows of the database.
        [Fact]
        public void Login_ThenShowForm_OpensTheFormOnTheDatabase()
        {
            string sunucu = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
            new LoginService().Login(sunucu, Environment.GetEnvironmentVariable("SQLSERVER_DATABASE") ?? "ZALTARIO", "APP_USER", "zaltario", "admin");
            new FenromexAppliationService().ShowForm("ZaltaRio.Forms.Muhasebe.HesapPlaniListForm");
            System.Windows.Forms.Application.DoEvents();
            var form = System.Windows.Forms.Application.OpenForms.OfType<ZaltaRio.Forms.Muhasebe.HesapPlaniListForm>().Last();
            try
            {
                Assert.Contains(form.zGrid.DataSource.List.Cast<HesapPlani>(), h => h.Kodu == "391.20");
            }
            finally
            {
                form.Close();
            }
        }

        // X3: the e-signature facade through the EBG.EdocLib stand-in (card PIN in EBG_PIN).
        [Fact]
        public void XmlImzala_SignsWithTheCardPinAndAsksAgainForAWrongOne()
        {
            Environment.SetEnvironmentVariable("EBG_PIN", "4321");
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

        // X8: the XML files shipped inside IxdeRio, by name.
        [Fact]
        public void GetEmbededFile_GivesTheShippedXml()
        {
            Assert.Contains("<DatabaseName>ZALTARIO</DatabaseName>", new EmbeddedFileService().GetEmbededFile("Sabitler.xml"));
            Assert.Null(new EmbeddedFileService().GetEmbededFile("Yok.xml"));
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

    public class SmtpStandIn : StandIn
    {
        public SmtpStandIn() : base("smtp", 587) { }

        /// <summary>The sink's folder of kept messages when this fixture started it; else null.</summary>
        public string Klasor { get { return (string)typeof(StandIn).GetField("data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this); } }
    }

    public class IxdeRioMailTests : IClassFixture<SmtpStandIn>
    {
        readonly SmtpStandIn sink;

        public IxdeRioMailTests(SmtpStandIn sink)
        {
            this.sink = sink;
        }

        // X7: the mail facade (port 587, STARTTLS, credentials) to the SMTP sink, with an attachment.
        [Fact]
        public void SendMail_DeliversTheMessageWithItsAttachment()
        {
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => true;
            string ek = Path.Combine(Path.GetTempPath(), "ek-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(ek, "<ek/>");
            string konu = "Rapor " + Guid.NewGuid().ToString("N");
            var mail = new EMailService { MailServer = "127.0.0.1", UserName = "hastane", PassWord = "hastane", Gonderen = "hastane@127.0.0.1", Kime = "doktor@127.0.0.1", Konu = konu, Icerik = "<b>Merhaba</b>" };
            mail.FileList.Add(ek);
            var sonuc = mail.SendMail();
            File.Delete(ek);
            Assert.True(sonuc.Sonuc, sonuc.Mesaj);
            if (sink.Klasor != null)
            {
                string eml = Directory.GetFiles(sink.Klasor, "*.eml").Select(File.ReadAllText).Single(m => m.Contains(konu));
                Assert.Contains("filename=" + Path.GetFileName(ek), eml);
            }
        }
    }
}
