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
using IxdeRio.SolriRaLibrary;
using Microsoft.Win32;
using NordeZa.Entity.Muhasebe;
using Xunit;

namespace Tests
{
    public class IxdeRioTests
    {
        // The e-signature facade through the EBG.EdocLib stand-in (card PIN in EBG_PIN).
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

        // The ODBC data sources as the registry (Mono's, here) lists them.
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

        // The AKBS file: declaration, MD5 of emniyet_Hash.xml, then its bytes, also in the dated copy.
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

        // The XML files shipped inside IxdeRio, by name.
        [Fact]
        public void GetEmbededFile_GivesTheShippedXml()
        {
            Assert.Contains("<DatabaseName>ZALTARIO</DatabaseName>", new EmbeddedFileService().GetEmbededFile("Sabitler.xml"));
            Assert.Null(new EmbeddedFileService().GetEmbededFile("Yok.xml"));
        }

        // Unzip the first entry into the named file; a missing archive comes back as a failed FuncSonuc.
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

    /// <summary>
    /// The host's part, in an application domain of its own as the hospital program runs it in a
    /// process of its own: the program's process-wide state (entity map, key map, connection) starts
    /// there as at the host's start, whatever the other tests of the run have loaded.
    /// </summary>
    public class Kabuk : MarshalByRefObject
    {
        public static T Ac<T>(Func<Kabuk, T> is_)
        {
            AppDomain alan = AppDomain.CreateDomain("Kabuk", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                return is_((Kabuk)alan.CreateInstanceAndUnwrap(typeof(Kabuk).Assembly.FullName, typeof(Kabuk).FullName));
            }
            finally
            {
                AppDomain.Unload(alan);
            }
        }

        public void Giris(string sunucu, string veritabani)
        {
            new LoginService().Login(sunucu, veritabani, "APP_USER", "zaltario", "admin");
        }

        /// <summary>Opens the list form by name through the facade; returns the codes of its rows.</summary>
        public string[] FormAc(string formAdi)
        {
            new FenromexAppliationService().ShowForm(formAdi);
            System.Windows.Forms.Application.DoEvents();
            var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Last(f => f.GetType().FullName == formAdi);
            string[] kodlar = ((CoreControls.Forms.ListForm)form).zGrid.DataSource.List.Cast<HesapPlani>().Select(h => h.Kodu).ToArray();
            form.Close();
            return kodlar;
        }

        /// <summary>The outpatient message and its withdrawal for the form: success, error, message each.</summary>
        public string[] MuayeneMesajlari(int formId, string gitmeyecek)
        {
            SolriRaResult muayene = new SolriRaService().MuayeneMsvsGonderim(formId, gitmeyecek);
            SolriRaResult sil = new SolriRaService().MuayeneMsvsSil(formId);
            return new[] { muayene.IsSuccess.ToString(), muayene.ErrorMessage, muayene.GidenXml, sil.IsSuccess.ToString(), sil.ErrorMessage, sil.GidenXml };
        }
    }

    /// <summary>The facade jobs on the database (services started), as the host makes them.</summary>
    public class IxdeRioDbTests
    {
        // The host's login through LoginService (services started), then a form opened by its
        // full name, showing the rows of the database.
        [Fact]
        public void Login_ThenShowForm_OpensTheFormOnTheDatabase()
        {
            string[] kodlar = Kabuk.Ac(k => { k.Giris(Sunucu, Veritabani); return k.FormAc("ZaltaRio.Forms.Muhasebe.HesapPlaniListForm"); });
            Assert.Contains("391.20", kodlar);
        }

        static string Sunucu { get { return "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433"); } }

        static string Veritabani { get { return Environment.GetEnvironmentVariable("SQLSERVER_DATABASE") ?? "ZALTARIO"; } }

        /// <summary>Inserts a row; returns its identity (DBNull for a table without one).</summary>
        internal static object Ekle(System.Data.SqlClient.SqlConnection baglanti, string sql, params object[] degerler)
        {
            using (var komut = new System.Data.SqlClient.SqlCommand(sql + "; SELECT @@IDENTITY", baglanti))
            {
                for (int i = 0; i < degerler.Length; i++)
                    komut.Parameters.AddWithValue("@p" + i, degerler[i]);
                return komut.ExecuteScalar();
            }
        }

        // The MSVS facades on a form of the database: the outpatient message and its withdrawal
        // are built for the form's patient, diagnosis, service and protocol number.
        [Fact]
        public void MsvsFacades_BuildTheMessagesOfAForm()
        {
            string tcNo = "10000000146", protokol = "P-" + DateTime.Now.Ticks % 100000 + "-5221";
            int formId;
            using (var baglanti = new System.Data.SqlClient.SqlConnection("Data Source=" + Sunucu + ";Initial Catalog=" + Veritabani + ";User ID=APP_USER;Password=zaltario"))
            {
                baglanti.Open();
                long doktor = Convert.ToInt64(Ekle(baglanti, "INSERT INTO PERSONEL (ADI, SOYADI, TC_NO, DOKTOR) VALUES (@p0, @p1, @p2, 1)", "Ayşe", "Hekim", "10000000078"));
                long hasta = Convert.ToInt64(Ekle(baglanti, "INSERT INTO HASTA (ADI, SOYADI, TC_NO, DOGUM_TARIHI, CINSIYET) VALUES (@p0, @p1, @p2, @p3, @p4)", "Ali", "Veli", tcNo, new DateTime(1980, 5, 4), "E"));
                formId = Convert.ToInt32(Ekle(baglanti, "INSERT INTO HASTA_FORM (HASTA_ID, TARIH, FRM_TIP, ALT_FRM_TIP, SON_DOKTOR_ID, IPTAL_FLG) VALUES (@p0, @p1, 1, 1, @p2, 'H')", hasta, new DateTime(2024, 3, 1, 10, 0, 0), doktor));
                Ekle(baglanti, "INSERT INTO MSVSTABLE (MsvsTip, Tarih, MsvsID, ProtokolNo) VALUES (1, @p0, @p1, @p2)", new DateTime(2024, 3, 1), formId, protokol);
                long teshis = Convert.ToInt64(Ekle(baglanti, "INSERT INTO TESHISLER (TESHIS_ADI, KOD) VALUES (@p0, @p1)", "Akut üst solunum yolu enfeksiyonu", "J06.9"));
                Ekle(baglanti, "INSERT INTO DOKTOR_TANI (TESHIS_ID, FORM_ID, TIP, BIRINCIL_TANI) VALUES (@p0, @p1, '1', 'E')", teshis, formId);
                long hizmet = Convert.ToInt64(Ekle(baglanti, "INSERT INTO HIZMETLER (KOD_TEXT, ADI) VALUES (@p0, @p1)", "520030", "Normal poliklinik muayenesi"));
                Ekle(baglanti, "INSERT INTO SKRS_HIZMET (KODU) VALUES (@p0)", "520030");
                Ekle(baglanti, "INSERT INTO HASTA_FORM_ITEM (FORM_ID, HIZMET_ID, IPTAL_FLG, TARIH, MIKTAR) VALUES (@p0, @p1, 'H', @p2, 1)", formId, hizmet, new DateTime(2024, 3, 1, 10, 5, 0));
            }
            string[] sonuc = Kabuk.Ac(k => { k.Giris(Sunucu, Veritabani); return k.MuayeneMesajlari(formId, ""); });
            Assert.True(sonuc[0] == "True", sonuc[1]);
            Assert.Contains(tcNo, sonuc[2]);
            Assert.Contains(protokol, sonuc[2]);
            Assert.Contains("J06.9", sonuc[2]);

            Assert.Contains(protokol, sonuc[5]);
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

        // The mail facade (port 587, STARTTLS, credentials) to the SMTP sink, with an attachment.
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
