/*
 * Tests for the SolriRa library, against the message service the MsvsStandIn fixture runs on a
 * local port and against a SQL Server database whose port and name come from environment
 * variables. Some cases build messages in memory, parse the XML and check the HL7 sections and
 * observation codes. Others post documents to that service, or build them from database rows
 * through MsvsGonderim, SolriRaMsvs and the SYS package builders. The static Header fields are
 * shared state that every build reads, so each case sets them before building a message. Cases
 * that add rows first open their own connection and take the new ids back from
 * IxdeRioDbTests.Ekle.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using SolriRa.Entity;
using SolriRa.Entity.Core;
using SolriRa.Entity.MuayeneMsvs;
using SolriRa.Library;
using SolriRa.Library.Paketler;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts a stand-in of stubs/ (built there when needed) when nothing listens on its port yet.
    /// </summary>
    public abstract class StandIn : IDisposable
    {
        /// <summary>
        /// The server process this instance started; it stays null when something was already
        /// listening on the port, so Dispose leaves that server running.
        /// </summary>
        Process process;
        /// <summary>
        /// A fresh temporary directory handed to the server as its data directory; it stays null
        /// when no server was started, and Dispose deletes it.
        /// </summary>
        string data;
        readonly int port;

        /// <summary>
        /// When a server already answers on the port, nothing is built or started. Otherwise the
        /// constructor climbs from the test binaries' directory until a parent holds
        /// stubs/&lt;name&gt;, builds that project if its dll is missing, and starts the dll with
        /// the port and a new data directory. It then polls for up to 100 tries of 100 ms (about
        /// ten seconds) and returns once the port accepts a connection.
        /// </summary>
        protected StandIn(string name, int port)
        {
            this.port = port;
            if (Listening()) return;
            string root = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(root, "stubs", name))) root = Path.GetDirectoryName(root);
            string dir = Path.Combine(root, "stubs", name), dll = Path.Combine(dir, "bin", "Debug", "net10.0", name + "-stub.dll");
            // The build runs only when the dll is missing, and WaitForExit makes the server start
            // only after the build has finished.
            if (!File.Exists(dll))
                Process.Start(new ProcessStartInfo("dotnet", "build \"" + Path.Combine(dir, name + ".csproj") + "\"") { UseShellExecute = false }).WaitForExit();
            // The Guid's "N" format yields 32 hex digits with no dashes, so each fixture instance
            // gets a data directory of its own.
            data = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " \"" + data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // The loop ends early on the first successful connect. After 100 failed tries the
            // constructor returns anyway, and the first request then fails on its own.
            for (int i = 0; i < 100 && !Listening(); i++) System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// A successful TCP connect to the loopback address counts as listening. A refused
        /// connection raises SocketException and yields false, and the client is closed straight
        /// away.
        /// </summary>
        bool Listening()
        {
            try { using (var c = new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; }
        }

        /// <summary>
        /// Kills and waits for only the process this instance started, then removes its data
        /// directory with everything in it.
        /// </summary>
        public void Dispose()
        {
            if (process != null && !process.HasExited) { process.Kill(); process.WaitForExit(); }
            if (data != null && Directory.Exists(data)) Directory.Delete(data, true);
        }
    }

    /// <summary>
    /// xUnit creates one instance for the SolriRaTests class and disposes it after the last case,
    /// so every case shares one server on port 18091.
    /// </summary>
    public class MsvsStandIn : StandIn
    {
        public MsvsStandIn() : base("msvs", 18091) { }
    }

    /// <summary>
    /// Every case that posts reaches the fixture's server through SolriRaUrl, whose port must match
    /// MsvsStandIn's.
    /// </summary>
    public class SolriRaTests : IClassFixture<MsvsStandIn>
    {
        /// <summary>
        /// Builds a code with the given code and a one-space Value, so a required value is set
        /// without giving a display text.
        /// </summary>
        static CodeSystem Kod(string code) { return new CodeSystem { Code = code, Value = " " }; }

        /// <summary>
        /// A citizen patient whose identity number reappears in the patient, query and package
        /// assertions below.
        /// </summary>
        static Hasta Vatandas()
        {
            return new Hasta { vatandasHasta = new VatandasHasta { HastaTcNo = "10000000146", Ad = "Ali", Soyad = "Veli", DogumTarihi = new DateTime(1980, 5, 4), Cinsiyet = Kod("E"), Uyruk = Kod("TR") } };
        }

        /// <summary>
        /// An outpatient exam whose procedure code 520030 and diagnosis J06.9 also appear in the
        /// database-backed assertions for form 9101.
        /// </summary>
        static Muayene Muayene()
        {
            return new Muayene { Poliklinik = Kod("5221"), MuayeneBaslangicTarihi = new DateTime(2024, 3, 1, 10, 5, 0), MuayeneBitisTarihi = new DateTime(2024, 3, 1, 10, 10, 0), AnaTani = Kod("J06.9"), MuayeneTuru = Kod("1"), Mudahale = new List<CodeSystem> { Kod("520030") } };
        }

        /// <summary>
        /// Writes the static Header fields that every message build reads. Values set here stay in
        /// place for later cases until another call overwrites them.
        /// </summary>
        static void HeaderOf(string protokolNo, string sifre)
        {
            Header.SolriRaKullaniciAdi = "999999"; Header.SolriRaSifre = sifre; Header.KurumKod = "999999"; Header.SenderKod = "999999";
            Header.KurumAd = "Deneme Hastanesi"; Header.HekimKimlikNo = "10000000078"; Header.ProtokolNo = protokolNo;
        }

        /// <summary>
        /// Header is set before the message object is built, so GetXml takes the caller's protocol
        /// number as the document id.
        /// </summary>
        static TumMuayeneMsvsler MuayeneMesaji(string protokolNo)
        {
            HeaderOf(protokolNo, "test123");
            return new TumMuayeneMsvsler
            {
                mesaj_id = Guid.NewGuid().ToString(), hasta = Vatandas(), muayene = Muayene(),
                hastaKabul = new HastaKabul { KabulZamani = new DateTime(2024, 3, 1, 10, 0, 0), KabulSekli = Kod("1"), VakaTuru = Kod("1") },
                hastaCikisi = new HastaCikis { CikisZamani = new DateTime(2024, 3, 1, 10, 12, 0), CikisSekli = Kod("1") },
            };
        }

        static readonly XNamespace Hl7 = "urn:hl7-org:v3";

        /// <summary>
        /// Returns the codes of the structuredBody's top-level sections, in document order and
        /// joined by commas, for example "HASTA_KABUL,MUAYENE,HASTA_CIKIS". Nested sections are not
        /// counted.
        /// </summary>
        static string Sections(XDocument doc)
        {
            XNamespace hl7 = "urn:hl7-org:v3";
            return string.Join(",", doc.Descendants(hl7 + "structuredBody").Elements(hl7 + "component").Elements(hl7 + "section")
                .Select(s => s.Element(hl7 + "code").Attribute("code").Value));
        }

        /// <summary>
        /// The document id extension equals the protocol number passed to HeaderOf, and the sender
        /// id equals Header.SenderKod. Only the admission, exam and discharge sections are set, so
        /// only those three appear.
        /// </summary>
        [Fact]
        public void TumMuayeneMsvsler_GetXml_IsOneDocumentWithThePatientAndOnlyTheSectionsSet()
        {
            // Single() on ClinicalDocument below also proves the message holds exactly one
            // document.
            var doc = XDocument.Parse(MuayeneMesaji("P-1-5221").GetXml());
            XNamespace hl7 = "urn:hl7-org:v3";
            var cd = doc.Descendants(hl7 + "ClinicalDocument").Single();
            Assert.Equal("P-1-5221", cd.Element(hl7 + "id").Attribute("extension").Value);
            Assert.Equal("MUAYENE", cd.Element(hl7 + "code").Attribute("code").Value);
            Assert.Equal("10000000146", cd.Descendants(hl7 + "patientRole").Single().Element(hl7 + "id").Attribute("extension").Value);
            Assert.Equal("999999", doc.Descendants(hl7 + "sender").Descendants(hl7 + "id").Single().Attribute("extension").Value);
            Assert.Equal("HASTA_KABUL,MUAYENE,HASTA_CIKIS", Sections(doc));
        }

        /// <summary>
        /// With the discharge type cleared, GetXml must throw an ApplicationException whose message
        /// names the missing field instead of writing an incomplete section.
        /// </summary>
        [Fact]
        public void TumMuayeneMsvsler_GetXml_RefusesASectionWithoutItsRequiredValue()
        {
            var msvs = MuayeneMesaji("P-2-5221");
            msvs.hastaCikisi.CikisSekli = null;
            var ex = Assert.Throws<ApplicationException>(() => msvs.GetXml());
            Assert.Contains("CikisSekli", ex.Message);
        }

        /// <summary>
        /// Setting the suicide-attempt follow-up appends its section after the three base sections,
        /// and the fourth section ends up as well-formed XML.
        /// </summary>
        [Fact]
        public void TumMuayeneMsvsler_GetXml_ClosesTheSuicideFollowUpSection()
        {
            var msvs = MuayeneMesaji("P-3-5221");
            msvs.intiharGirisimiVeKrizIzlem = new IntiharGirisimiVeKrizIzlem { IntiharKrizVakaTuru = Kod("1"), IhtiharKrizVakaSonucu = new[] { Kod("1") } };
            Assert.Equal("HASTA_KABUL,MUAYENE,HASTA_CIKIS,INTIHAR_GIRISIMI_VE_KRIZ_IZLEM", Sections(XDocument.Parse(msvs.GetXml())));
        }

        /// <summary>
        /// The complaint holds an ampersand and non-ASCII text. It must come out escaped and read
        /// back unchanged, and the object's field must keep the raw text.
        /// </summary>
        [Fact]
        public void TumMuayeneMsvsler_GetXml_WritesTheComplaintAsGivenEachTime()
        {
            var msvs = MuayeneMesaji("P-4-5221");
            msvs.muayene.Sikayeti = "Baş ağrısı & ateş ˆ";
            // The first build is discarded. It is there so that the second build, and the field
            // check at the end, show that building does not change Sikayeti in place.
            XDocument.Parse(msvs.GetXml());
            var sikayet = XDocument.Parse(msvs.GetXml()).Descendants(Hl7 + "observation").Single(o => (string)o.Element(Hl7 + "code").Attribute("code") == "SIKAYETI");
            Assert.Equal("Baş ağrısı & ateş ˆ", sikayet.Element(Hl7 + "value").Value);
            Assert.Equal("Baş ağrısı & ateş ˆ", msvs.muayene.Sikayeti);
        }

        /// <summary>
        /// An inpatient message that has only the admission and the inpatient sections set; it uses
        /// a fixed message id.
        /// </summary>
        static TumYatanMsvsler YatanMesaji(string protokolNo)
        {
            HeaderOf(protokolNo, "test123");
            return new TumYatanMsvsler
            {
                mesaj_id = "m1", hasta = Vatandas(),
                hastaKabul = new YatanHastaKabul { HekimTcNo = "10000000078", YatisiYapanHekimTcNo = "10000000078", Poliklinik = Kod("106"), VakaTuru = Kod("1"), HastaKabulTarihi = new DateTime(2024, 3, 1), YatisinAciliyeti = Kod("1"), OdemeSekli = Kod("1"), AnaTani = Kod("J18.9") },
                yatanHasta = new YatanHasta { Mudahale = new List<CodeSystem> { Kod("P619920") }, KullanilanTibbiMalzeme = new List<CodeSystem>() },
            };
        }

        /// <summary>
        /// The inpatient XML keeps the "#UPDATEDILECEK#" marker inside SolriRaParameters. Replacing
        /// it with a parameter element makes that element the first child, and replacing it with
        /// nothing still leaves a parseable document with the two inpatient sections.
        /// </summary>
        [Fact]
        public void TumYatanMsvsler_GetXml_LeavesTheUpdatePlaceholderInTheHeaderParameters()
        {
            var msvs = YatanMesaji("Y-1-106");
            string xml = msvs.GetXml();
            XNamespace param = "http://solrira.saglik.gov.tr/parametreler/";
            // The replacement uses the param prefix, so the prefix must already be declared in the
            // generated XML for this parse to succeed.
            var parameters = XDocument.Parse(xml.Replace("#UPDATEDILECEK#", "<param:parameter name=\"islemKodu\">1</param:parameter>")).Descendants(param + "SolriRaParameters").Single();
            Assert.Equal("1", parameters.Elements().First().Value);
            Assert.Equal("YATAN_HASTA_KABUL,YATAN_HASTA", Sections(XDocument.Parse(xml.Replace("#UPDATEDILECEK#", ""))));
        }

        /// <summary>
        /// The özlük section writes its required parts. Of the optional parts it writes only those
        /// that are set: height is given and weight and marital status are not. Each of the two
        /// allergies gets its own entry.
        /// </summary>
        [Fact]
        public void HastaOzluk_OutXml_WritesTheRequiredPartsAndOnlyTheOptionalOnesSet()
        {
            var ozluk = new HastaOzluk
            {
                adresBilgileri = new AdresBilgileri { AcikAdres = "Cad. 1 & 2", AdresKodu = Kod("1"), AdresKoduSeviyesi = Kod("1"), AdresTipi = Kod("1") },
                telefonBilgileri = new TelefonBilgileri { TelefonTipi = Kod("1"), TelefonNo = "5551112233" },
                AmeliyatGecmisi = Kod("2"), YaralanmaGecmisi = Kod("2"), OzurlulukDurumu = Kod("0"), KanGrubu = Kod("A+"),
                Alerjiler = new[] { Kod("a1"), Kod("a2") }, Boy = 170,
            };
            // OutXml returns a fragment that uses the cda and xsi prefixes, so it is wrapped in a
            // root that declares them before parsing.
            var section = XElement.Parse("<r xmlns:cda='urn:hl7-org:v3' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>" + ozluk.OutXml() + "</r>");
            var codes = section.Descendants().Where(e => e.Name.LocalName == "code").Select(e => e.Attribute("code").Value).ToList();
            Assert.Contains("KAN_GRUBU", codes);
            Assert.Equal(2, codes.Count(c => c == "ALERJILER"));
            Assert.Contains("BOY", codes);
            Assert.DoesNotContain("MEDENI_HALI", codes);
            Assert.DoesNotContain("AGIRLIK", codes);
            // The address contains an ampersand, so this checks that escaping round-trips to the
            // original text.
            Assert.Contains(section.Descendants().Where(e => e.Name.LocalName == "value"), v => v.Value == "Cad. 1 & 2");
        }

        /// <summary>
        /// With one argument the time of day is dropped and the result is eight digits: year,
        /// month, day.
        /// </summary>
        [Fact]
        public void ConvertDateTimeToString_OneArgumentWritesTheDateOnly()
        {
            Assert.Equal("19800504", Tools.ConvertDateTimeToString(new DateTime(1980, 5, 4, 13, 45, 0)));
        }

        // The host sends the outpatient document MuayeneMsvsGonderim builds; the query finds it.
        [Fact]
        public void MuayeneSorgula_FindsTheSentExamWithItsTransactionCode()
        {
            // The protocol number carries 8 random hex digits and the 5221 clinic suffix, so an
            // exam kept from an earlier run cannot match the query.
            string protokolNo = "P-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-5221";
            string ack;
            using (var wc = new WebClient()) { wc.Headers.Add("Content-Type", "text/xml; charset=utf-8"); ack = wc.UploadString(SolriRaUrl("WSMuayene"), MuayeneMesaji(protokolNo).GetXml()); }
            // "AA" in the acknowledgement's typeCode is taken as acceptance; the same
            // acknowledgement later has to contain the query's transaction code.
            Assert.Contains("<typeCode code=\"AA\"/>", ack);

            var sorgu = new MuayeneSorgula { hasta = Vatandas(), protokolNo = protokolNo, hekimKimlikNo = "10000000078", poliklinik = Kod("5221") };
            var result = sorgu.SendToWebService();
            Assert.True(result.isSuccess, result.errorMessage);
            // Success alone is not enough: the code the query returns must be the one the service
            // gave when it accepted the send.
            Assert.Contains(result.islemKodu, ack);

            // An unknown protocol number must give isSuccess false with a "not found" text rather
            // than an exception.
            sorgu.protokolNo = "P-yok-5221";
            result = sorgu.SendToWebService();
            Assert.False(result.isSuccess);
            Assert.Contains("bulunamadı", result.errorMessage);
        }

        // The HIV message goes to WSHiv; a wrong password comes back as the service's error text.
        [Fact]
        public void TumHivMsvsler_SendToWebService_ReadsTheCodeOrTheRefusal()
        {
            // HeaderOf sets a new random protocol number before the HIV message is built, so it
            // reads that number.
            HeaderOf("H-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-5221", "test123");
            var hiv = new TumHivMsvsler { HastaID = 7, mesaj_id = Guid.NewGuid().ToString(), hasta = Vatandas(), muayene = Muayene() };
            // On success the transaction code carries the "WSHiv-" prefix, which shows the message
            // reached the HIV endpoint.
            var result = hiv.SendToWebService(true);
            Assert.True(result.isSuccess, result.errorMessage);
            Assert.StartsWith("WSHiv-", result.islemKodu);

            // Only the password changes; the same message is sent again, and the service's refusal
            // text, CRLF included, must come back as errorMessage. Header keeps this password
            // until another case calls HeaderOf.
            Header.SolriRaSifre = "yanlis";
            result = hiv.SendToWebService(true);
            Assert.False(result.isSuccess);
            Assert.Equal("Kullanıcı adı veya şifre hatalı\r\n", result.errorMessage);
        }

        // The inpatient stay 9102 is built from its rows (discharge included) and goes out gzip-compressed;
        // the stand-in reads and keeps it.
        [Fact]
        public void YatanHastaZipliGonder_PostsTheMessageGzipAndKeepsTheReply()
        {
            Veritabani();
            // The returned number is not needed here. The call gives stay 9102's MsvsTable row
            // (type 19) a new protocol number so the send does not collide with earlier runs.
            YeniProtokolNo(9102, 19);
            // Building from stay 9102's rows includes the discharge, so the document has three
            // sections, one more than the in-memory inpatient message.
            var result = MsvsGonderim.YatanHastaGonderim(9102, "", 0);
            Assert.True(result.isSuccess, result.errorMessage);
            Assert.Equal("YATAN_HASTA_KABUL,YATAN_HASTA,YATAN_HASTA_CIKIS", Sections(XDocument.Parse(result.GidenXml)));
            // The zipped send returns the raw reply and also stores it in result.DonenXml, which
            // the next assertion compares.
            string reply = SolriRa.Library.MsvsGonderim.YatanHastaZipliGonder(result, 0);
            Assert.Equal(reply, result.DonenXml);
            Assert.Contains("<typeCode code=\"AA\"/>", reply);
            Assert.Contains("extension=\"WSYatanHasta-", reply);
        }

        // The withdrawal message of MsvsSil removes the sent exam; the query then finds none.
        [Fact]
        public void MuayeneSil_WithdrawsTheSentExam()
        {
            // A random protocol number, so that the later failed query can only be caused by the
            // withdrawal.
            string protokolNo = "P-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-5221";
            using (var wc = new WebClient()) Assert.Contains("code=\"AA\"", wc.UploadString(SolriRaUrl("WSMuayene"), MuayeneMesaji(protokolNo).GetXml()));

            // MuayeneSil only builds the withdrawal document; this case posts GidenXml itself. The
            // start time and clinic match the exam built by Muayene().
            var sil = new MsvsSil().MuayeneSil(new MuayeneSil { hasta = Vatandas(), protokolNo = protokolNo, hekimKimlikNo = "10000000078", poliklinik = Kod("5221"), muayeneBaslangicTarihi = new DateTime(2024, 3, 1, 10, 5, 0), gizlilikDerecesi = Kod("1"), silmeNedeni = "Yanlışlıkla Girildi..." });
            using (var wc = new WebClient()) Assert.Contains("code=\"AA\"", wc.UploadString(SolriRaUrl("WSMuayene"), sil.GidenXml));

            var sorgu = new MuayeneSorgula { hasta = Vatandas(), protokolNo = protokolNo, hekimKimlikNo = "10000000078", poliklinik = Kod("5221") };
            // After the accepted withdrawal, the same query that found the exam before must now
            // fail.
            Assert.False(sorgu.SendToWebService().isSuccess);
        }

        // The library's connection (DbConnect), on the database the services made (db/solrira/91-solrira-jobs-seed.sql:
        // outpatient form 9101, inpatient stay 9102).
        static void Veritabani()
        {
            // Host and port go in a "host,port" form; SQLSERVER_PORT defaults to 1433, and the
            // database name has its own variable and default.
            DbConnect.Connet("127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433"),
                Environment.GetEnvironmentVariable("SQLSERVER_DATABASE") ?? "ZALTARIO", "APP_USER", "zaltario");
        }

        // A connection of the test's own to that database, for the rows a case adds.
        static System.Data.SqlClient.SqlConnection Baglanti()
        {
            // Returns an unopened connection to the same server and database as Veritabani;
            // callers open it in a using block so it is closed after the inserts.
            return new System.Data.SqlClient.SqlConnection("Data Source=127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433")
                + ";Initial Catalog=" + (Environment.GetEnvironmentVariable("SQLSERVER_DATABASE") ?? "ZALTARIO") + ";User ID=APP_USER;Password=zaltario");
        }

        // The protocol number the host registered the form's send under (MsvsTable), new for each run.
        static string YeniProtokolNo(int formID, int msvsTip)
        {
            // The DBLayer library keeps its own default connection string, so it is pointed at the
            // same database before querying MsvsTable.
            Fenromex.DBLayer.Database.SetDefaultConnectionString("Server=127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433")
                + ";Database=" + (Environment.GetEnvironmentVariable("SQLSERVER_DATABASE") ?? "ZALTARIO") + ";User Id=APP_USER;Password=zaltario");
            // Picks the MsvsTable row by form id and message type, for example form 9101 with type
            // 1 for the outpatient send.
            var kayit = Fenromex.DBLayer.Queries.QueryBase.From("MsvsTable", "M").WhereAdd("M.MsvsID = ?", formID).WhereAdd("M.MsvsTip = ?", msvsTip).Single<Fenromex.Hastane.Entities.MsvsTable>();
            // The result looks like "S-" + 8 hex digits + "-1500". The 1500 suffix matches the
            // clinic code used when querying the sent exam.
            kayit.Protokolno = "S-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-1500";
            new Fenromex.DBLayer.EntityManager().Update(kayit);
            return kayit.Protokolno;
        }

        // The outpatient document is built from form 9101's rows, sent by the host and found by the query;
        // a form without a patient is refused before anything is built.
        [Fact]
        public void MuayeneMsvsGonderim_BuildsTheFormFromTheDatabaseAndTheSentExamIsFound()
        {
            // The library connects before the build and the protocol number is refreshed before
            // it, so the document id can be compared with a known value.
            Veritabani();
            string protokolNo = YeniProtokolNo(9101, 1);
            var result = MsvsGonderim.MuayeneMsvsGonderim(9101, "");
            Assert.True(result.isSuccess, result.errorMessage);
            var doc = XDocument.Parse(result.GidenXml);
            Assert.Equal(protokolNo, doc.Descendants(Hl7 + "ClinicalDocument").Single().Element(Hl7 + "id").Attribute("extension").Value);
            // Form 9101's rows also carry test orders, test results and a prescription, so this
            // document has six sections where the in-memory exam has three.
            Assert.Equal("HASTA_KABUL,MUAYENE,HASTA_CIKIS,TETKIK_TALEP,TETKIK_SONUCU,RECETE", Sections(doc));
            Assert.Contains(doc.Descendants(Hl7 + "value"), v => (string)v.Attribute("code") == "J06.9");

            string ack;
            // The encoding is set to UTF-8 so the non-ASCII text of the built document goes out
            // unchanged.
            using (var wc = new WebClient()) { wc.Encoding = System.Text.Encoding.UTF8; ack = wc.UploadString(SolriRaUrl("WSMuayene"), result.GidenXml); }
            Assert.Contains("<typeCode code=\"AA\"/>", ack);
            // The patient is refilled from form 9101, and the clinic is the 1500 that the
            // refreshed protocol number ends in.
            var sorgu = new MuayeneSorgula { hasta = SolriRaMsvs.msvsHastaDoldur(9101), protokolNo = protokolNo, hekimKimlikNo = "10000000078", poliklinik = Kod("1500") };
            var bulunan = sorgu.SendToWebService();
            Assert.True(bulunan.isSuccess, bulunan.errorMessage);
            Assert.Contains(bulunan.islemKodu, ack);

            // Form -1 has no patient. The send returns this error message instead of throwing, and
            // no document is built.
            Assert.Equal("CALRAREX Mesajı: Hasta Bilgisi Bulunamadı", MsvsGonderim.MuayeneMsvsGonderim(-1, "").errorMessage);
        }

        // The five SYS packages of form 9101 carry its rows and the SYS tracking number; a form
        // without a patient is refused.
        [Fact]
        public void Paketler_BuildTheSysPackagesFromTheFormsRows()
        {
            Veritabani();
            // Returns the value attribute of the first element with that name; package elements
            // have no namespace, so plain names match.
            Func<string, string, string> deger = (xml, eleman) => XDocument.Parse(xml).Descendants(eleman).First().Attribute("value").Value;
            // The patient package takes only a form id. The other packages also take the SYS
            // tracking number, which MuayeneKayit writes into SYSTakipNo.
            string hasta = HastaKayit.PaketOlustur(9101);
            Assert.Equal("10000000146", deger(hasta, "HASTA_KIMLIK_NUMARASI"));
            Assert.Equal("1500", XDocument.Parse(hasta).Descendants("KLINIK_KODU").Single().Attribute("code").Value);
            Assert.Equal("520030", deger(IslemKayit.PaketOlustur("SYS-9101", 9101), "ISLEM_KODU"));
            string muayene = MuayeneKayit.PaketOlustur("SYS-9101", 9101);
            Assert.Equal("SYS-9101", deger(muayene, "SYSTakipNo"));
            Assert.Equal("J06.9", XDocument.Parse(muayene).Descendants("ICD10").Single().Attribute("code").Value);
            Assert.Equal("8699999000017", deger(muayene, "ILAC_BARKODU"));
            Assert.Equal("57.90", deger(FaturaKayit.PaketOlustur("SYS-9101", 9101), "FATURA_TUTARI"));
            Assert.Equal("14.20", deger(LabSonucKayit.PaketOlustur("SYS-9101", 9101), "TETKIK_SONUCU"));

            // Unlike MsvsGonderim, which returns an error result, the package builder throws
            // UyariException for a form without a patient.
            var ex = Assert.Throws<Fenromex.Helper.UyariException>(() => HastaKayit.PaketOlustur(-1));
            Assert.Equal("CALRAREX Mesajı: Hasta Bilgisi Bulunamadı", ex.Message);
        }

        // The özlük message of form 9101 goes under the form's own protocol number, also as the first
        // message of a process (the header's protocol number still empty).
        [Fact]
        public void HastaOzlukMsvsGonderim_SendsUnderTheFormsProtocolNumber()
        {
            Veritabani();
            string protokolNo = YeniProtokolNo(9101, 1);
            // The cleared header protocol number mimics the first message of a process; the
            // document id must still be the form's refreshed number.
            Header.ProtokolNo = "";
            var result = MsvsGonderim.HastaOzlukMsvsGonderim(9101, "");
            Assert.True(result.isSuccess, result.errorMessage);
            Assert.Equal(protokolNo, XDocument.Parse(result.GidenXml).Descendants(Hl7 + "ClinicalDocument").Single().Element(Hl7 + "id").Attribute("extension").Value);
        }

        // SYS packages of a visit without a prescription, an invoice or a lab result (the inpatient stay 9102): the
        // packages are built without those parts.
        [Fact]
        public void Paketler_LeaveOutWhatTheVisitDoesNotHave()
        {
            Veritabani();
            // Stay 9102 has no prescription, invoice or lab rows, so each package must leave out
            // the matching element entirely instead of writing it empty.
            Assert.Empty(XDocument.Parse(MuayeneKayit.PaketOlustur("SYS-9102", 9102)).Descendants("HASTA_RECETE_BILGILERI"));
            Assert.Empty(XDocument.Parse(FaturaKayit.PaketOlustur("SYS-9102", 9102)).Descendants("HASTA_FATURA_BILGILERI"));
            Assert.Empty(XDocument.Parse(LabSonucKayit.PaketOlustur("SYS-9102", 9102)).Descendants("TETKIK_BILGISI"));
        }

        // SYS packages of a foreign patient after a citizen: the patient package carries the passport and no
        // identity number, not the one of the citizen's package built before it.
        [Fact]
        public void HastaKayit_AForeignPatientAfterACitizenGetsNoIdentityNumber()
        {
            // The case adds a passport-only patient, a country and a form. It then builds the
            // citizen's package before the foreigner's, so any identity number left over from the
            // first build would show up in the second.
            Veritabani();
            int formID;
            using (var baglanti = Baglanti())
            {
                baglanti.Open();
                // The patient row has a passport number and no TC_NO; Ekle's result is taken as
                // the new row's id.
                long hasta = Convert.ToInt64(IxdeRioDbTests.Ekle(baglanti, "INSERT INTO HASTA (ADI, SOYADI, DOGUM_TARIHI, CINSIYET, PASAPORTNO) VALUES (@p0, @p1, @p2, @p3, @p4)", "John", "Smith", new DateTime(1975, 2, 3), "E", "P1234567"));
                // The country row takes the new patient's id, so every run has one of its own.
                IxdeRioDbTests.Ekle(baglanti, "INSERT INTO Ulke (ID, Kodu, Adi) VALUES (@p0, @p1, @p2)", hasta, "GB", "Birleşik Krallık");
                // One parameter fills both placeholders, because the patient's nationality id
                // equals its own id.
                IxdeRioDbTests.Ekle(baglanti, "UPDATE HASTA SET UYRUK_ID = @p0 WHERE HASTA_ID = @p0", hasta);
                // The form's institution, service, doctor and admission ids reuse 9101, so only
                // the patient differs from the seeded form.
                formID = Convert.ToInt32(IxdeRioDbTests.Ekle(baglanti, "INSERT INTO HASTA_FORM (HASTA_ID, TARIH, FRM_TIP, ALT_FRM_TIP, KURUM_ID, SON_SERVIS_ID, SON_DOKTOR_ID, GELIS_SEKLI, IPTAL_FLG, ACIK_KAPALI, KABUL_SEKLI) VALUES (@p0, @p1, 1, 0, 9101, 9101, 9101, 'H', 'H', 'A', 9101)",
                    hasta, new DateTime(2024, 3, 2, 9, 0, 0)));
            }
            Func<string, string, string> deger = (xml, eleman) => XDocument.Parse(xml).Descendants(eleman).First().Attribute("value").Value;
            Assert.Equal("10000000146", deger(HastaKayit.PaketOlustur(9101), "HASTA_KIMLIK_NUMARASI"));
            string yabanci = HastaKayit.PaketOlustur(formID);
            Assert.Equal("P1234567", deger(yabanci, "PASAPORT_NO"));
            // The element must still be present but carry an empty value attribute; if it were
            // missing, deger would throw on First().
            Assert.Equal("", deger(yabanci, "HASTA_KIMLIK_NUMARASI"));
        }

        // An infant follow-up: the head circumference the form recorded is the one the outpatient
        // message takes.
        [Fact]
        public void BebekCocukIzlem_TakesTheRecordedHeadCircumference()
        {
            Veritabani();
            int formID;
            using (var baglanti = Baglanti())
            {
                baglanti.Open();
                // A form for seeded patient 9101 with a new infant follow-up row; head
                // circumference 35 is the value to find.
                formID = Convert.ToInt32(IxdeRioDbTests.Ekle(baglanti, "INSERT INTO HASTA_FORM (HASTA_ID, TARIH, FRM_TIP, ALT_FRM_TIP, IPTAL_FLG) VALUES (9101, @p0, 1, 0, 'H')", new DateTime(2024, 3, 3, 9, 0, 0)));
                IxdeRioDbTests.Ekle(baglanti, "INSERT INTO MSVS_BEBEK_IZLEM (FORM_ID, Boyu, Kilo, BasCevresi, KacinciIzlem) VALUES (@p0, @p1, @p2, @p3, @p4)", formID, "52", "3900", "35", "1");
            }
            Assert.Equal("35", SolriRaMsvs.msvsBebekCocukIzlem(formID).BasCevresi);
        }

        // The service package carries the item's interventional procedure code (form 9101's 520030), not
        // its reference number.
        [Fact]
        public void IslemKayit_CarriesTheInterventionalProcedureCode()
        {
            Veritabani();
            // GIRISIMSEL_ISLEM_KODU must hold the procedure code 520030 from Muayene's data, not
            // the item's reference number.
            Assert.Equal("520030", XDocument.Parse(IslemKayit.PaketOlustur("SYS-9101", 9101)).Descendants("GIRISIMSEL_ISLEM_KODU").First().Attribute("value").Value);
        }

        // A dialysis follow-up takes its dialyser area beside, not over, the dialysis frequency.
        [Fact]
        public void DiyalizIzlem_TakesTheDialyserAreaBesideTheFrequency()
        {
            Veritabani();
            int formID;
            using (var baglanti = Baglanti())
            {
                baglanti.Open();
                // Frequency 3 and area 2 differ, so the two fields cannot be confused: if the
                // area's column were written over the frequency, both checks would show it.
                formID = Convert.ToInt32(IxdeRioDbTests.Ekle(baglanti, "INSERT INTO HASTA_FORM (HASTA_ID, TARIH, FRM_TIP, ALT_FRM_TIP, IPTAL_FLG) VALUES (9101, @p0, 1, 0, 'H')", new DateTime(2024, 3, 4, 9, 0, 0)));
                IxdeRioDbTests.Ekle(baglanti, "INSERT INTO MSVS_DIYALIZ_IZLEM (FORM_ID, DiyalizeGirmeSikligi, DiyalizorAlani) VALUES (@p0, @p1, @p2)", formID, "3", "2");
            }
            var izlem = SolriRaMsvs.msvsDiyalizHastaIzlemDoldur(formID);
            Assert.Equal("3", izlem.DiyalizeGirmeSikligi.Code);
            // The null-conditional turns a missing area into a failed equality on null instead of
            // a NullReferenceException.
            Assert.Equal("2", izlem.DiyalizorAlani?.Code);
        }

        // A death with two causes on record: each cause entry carries its own diagnosis code.
        [Fact]
        public void OlumBildirim_GivesEachCauseItsOwnDiagnosis()
        {
            Veritabani();
            int formID;
            using (var baglanti = Baglanti())
            {
                baglanti.Open();
                // A new patient is inserted, so the death form found through the form's patient is
                // this run's own and holds exactly two causes.
                long hasta = Convert.ToInt64(IxdeRioDbTests.Ekle(baglanti, "INSERT INTO HASTA (ADI, SOYADI, TC_NO) VALUES (@p0, @p1, @p2)", "Ali", "Veli", "10000000146"));
                formID = Convert.ToInt32(IxdeRioDbTests.Ekle(baglanti, "INSERT INTO HASTA_FORM (HASTA_ID, TARIH, FRM_TIP, ALT_FRM_TIP, IPTAL_FLG) VALUES (@p0, @p1, 1, 0, 'H')", hasta, new DateTime(2024, 3, 5, 9, 0, 0)));
                long olum = Convert.ToInt64(IxdeRioDbTests.Ekle(baglanti, "INSERT INTO HASTA_OLUM_FORMU (HastaID, OlumNedeni) VALUES (@p0, @p1)", hasta, "Kalp yetmezliği,Pnömoni"));
                // Each code gets a new TESHISLER row whose id comes back from Ekle and is linked
                // to the death form at once.
                foreach (string kod in new[] { "I50.9", "J18.9" })
                    IxdeRioDbTests.Ekle(baglanti, "INSERT INTO HASTA_OLUM_FORMU_NEDEN_TESHIS (OlumFormuID, TeshisID) VALUES (@p0, @p1)", olum, Convert.ToInt64(IxdeRioDbTests.Ekle(baglanti, "INSERT INTO TESHISLER (TESHIS_ADI, KOD) VALUES (@p0, @p1)", kod, kod)));
            }
            // The codes are sorted before comparing because the builder's order is not checked,
            // only that each cause carries its own diagnosis.
            Assert.Equal(new[] { "I50.9", "J18.9" }, SolriRaMsvs.msvsOlumBildirimDoldur(formID).olumNedeniBilgileri.Select(n => n.OlumNedeniTaniKodu.Code).OrderBy(k => k));
        }

        /// <summary>
        /// The port must equal the one MsvsStandIn passes to StandIn, or posts miss the fixture's
        /// server.
        /// </summary>
        static string SolriRaUrl(string name)
        {
            return "http://127.0.0.1:18091/" + name;
        }

        // The follow-up sections write what the caller set, once each, as well-formed XML.
        static List<XElement> Degerler(string section, string code)
        {
            // Returns the value elements of every observation with the given code, in document
            // order, so both counts and value sequences can be checked.
            var r = XElement.Parse("<r xmlns:cda='urn:hl7-org:v3' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>" + section + "</r>");
            return r.Descendants(Hl7 + "observation").Where(o => (string)o.Element(Hl7 + "code").Attribute("code") == code).Select(o => o.Element(Hl7 + "value")).ToList();
        }

        /// <summary>
        /// Two contraception methods give two method values, while the logistics value, set once,
        /// must be written once and not once per method.
        /// </summary>
        [Fact]
        public void LohusaIzlem_OutXml_WritesTheLogisticsOnceForTwoMethods()
        {
            var lohusa = new LohusaIzlem { KullanilanAilePlanlamasiYonetimi = new[] { Kod("3"), Kod("5") }, AilePlanlamasiYonetimiLojistigi = Kod("2"), DVitaminiLojistigiveDestegi = Kod("1"), DemirLojistigiveDestegi = Kod("1"), PostpartumDepresyon = Kod("1") };
            Assert.Equal(2, Degerler(lohusa.OutXml(), "KULLANILAN_AILE_PLANLAMASI_YONTEMI").Count);
            Assert.Single(Degerler(lohusa.OutXml(), "AILE_PLANLAMASI_YONTEMI_LOJISTIGI"));
        }

        /// <summary>
        /// Two miscarriage entries must keep their type and count paired in order: types 1 and 2
        /// with counts 2 and 1.
        /// </summary>
        [Fact]
        public void OnBesKirkDokuzYasKadinIzlem_OutXml_WritesTheMarriageAgeAndTheMiscarriages()
        {
            var izlem = new OnBesKirkDokuzYasKadinIzlem
            {
                EvlenmeYasi = "19", OncekiDogumDurumu = Kod("1"), KullanilanAileYonetimiPlanlamasiYonetimi = new[] { Kod("3") }, BirOncekiKullanilanAilePlanlamasiYonetimi = new[] { Kod("3") }, KadinSagligiRiskFaktorleri = new[] { Kod("1") },
                DusukBilgileri = new[] { new DusukBilgileri { DusukTuru = Kod("1"), DusukSayisi = "2" }, new DusukBilgileri { DusukTuru = Kod("2"), DusukSayisi = "1" } },
            };
            string xml = izlem.OutXml();
            Assert.Equal("19", (string)Degerler(xml, "EVLENME_YASI").Single().Attribute("value"));
            Assert.Equal(new[] { "1", "2" }, Degerler(xml, "DUSUK_TURU").Select(v => (string)v.Attribute("code")));
            Assert.Equal(new[] { "2", "1" }, Degerler(xml, "DUSUK_SAYISI").Select(v => (string)v.Attribute("value")));
        }

        /// <summary>
        /// Smoking code 2 writes no cigarette count. After switching to code 1 and setting 5, the
        /// count appears; the patient code and the two treatment codes each appear once.
        /// </summary>
        [Fact]
        public void MaddeBagimliligiBildirim_OutXml_WritesThePatientCodeCigarettesAndTreatmentGiven()
        {
            var bildirim = new MaddeBagimliligiBildirim
            {
                GonderenBirim = Kod("1"), TedaviMerkeziTipi = Kod("1"), YasadigiBolge = Kod("1"), YasamBicimi = Kod("1"), OgrenimDurumu = Kod("1"), IsDurumu = Kod("1"), KullanilanEsasMadde = Kod("1"), DuzeliMaddeKullanimSuresi = new[] { 12 },
                AlkolKullanimi = Kod("1"), SigaraKullanimi = Kod("2"), YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu = Kod("2"), TedaviSonucuMaddeBagimliligi = Kod("3"), UygulananTedaviTuruMaddeBagimliligi = Kod("2"), HastaKodu = "ABCDEF90",
            };
            string xml = bildirim.OutXml();
            Assert.Equal("ABCDEF90", Degerler(xml, "HASTA_KODU").Single().Value);
            Assert.Empty(Degerler(xml, "SIGARA_ADEDI"));
            // The observation codes contain parentheses and underscores and are matched exactly as
            // written.
            Assert.Equal("3", (string)Degerler(xml, "TEDAVI_SONUCU_(_MADDE_BAGIMLILIGI_)").Single().Attribute("code"));
            Assert.Equal("2", (string)Degerler(xml, "UYGULANAN_TEDAVI_TURU_(MADDE_BAGIMLILIGI)").Single().Attribute("code"));
            bildirim.SigaraKullanimi = Kod("1"); bildirim.SigaraAdedi = "5";
            Assert.Equal("5", (string)Degerler(bildirim.OutXml(), "SIGARA_ADEDI").Single().Attribute("value"));
        }

        // Each other substance takes its own frequency, route, age and duration, the elements after the main
        // substance's; with one age and duration for the record the others carry that duration and no age.
        [Fact]
        public void MaddeBagimliligiBildirim_OutXml_GivesEachOtherSubstanceItsOwnValues()
        {
            var bildirim = new MaddeBagimliligiBildirim
            {
                GonderenBirim = Kod("1"), TedaviMerkeziTipi = Kod("1"), YasadigiBolge = Kod("1"), YasamBicimi = Kod("1"), OgrenimDurumu = Kod("1"), IsDurumu = Kod("1"), KullanilanEsasMadde = Kod("1"),
                KullanilanDigerMaddeler = new[] { Kod("5"), Kod("7") }, MaddeKullanimSikligi = new[] { Kod("1"), Kod("2"), Kod("3") }, MaddeKullanimYolu = new[] { Kod("1"), Kod("2"), Kod("3") },
                MaddeKullanimYasi = new[] { 15, 17, 19 }, DuzeliMaddeKullanimSuresi = new[] { 12, 6, 3 },
                AlkolKullanimi = Kod("1"), SigaraKullanimi = Kod("2"), YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu = Kod("2"), UygulananTedaviTuruMaddeBagimliligi = Kod("2"), HastaKodu = "ABCDEF90",
            };
            string xml = bildirim.OutXml();
            Assert.Equal(new[] { "1", "2", "3" }, Degerler(xml, "MADDE_KULLANIM_SIKLIGI").Select(v => (string)v.Attribute("code")));
            Assert.Equal(new[] { "1", "2", "3" }, Degerler(xml, "MADDE_KULLANIM_YOLU").Select(v => (string)v.Attribute("code")));
            Assert.Equal(new[] { "15", "17", "19" }, Degerler(xml, "MADDE_ILK_KULLANIM_YASI").Select(v => (string)v.Attribute("value")));
            Assert.Equal(new[] { "12", "6", "3" }, Degerler(xml, "DUZENLI_MADDE_KULLANIM_SURESI").Select(v => (string)v.Attribute("value")));
            // With one age and one duration for the whole record, only one age is written, and the
            // single duration 12 is repeated for all three substances.
            bildirim.MaddeKullanimYasi = new[] { 15 }; bildirim.DuzeliMaddeKullanimSuresi = new[] { 12 };
            xml = bildirim.OutXml();
            Assert.Single(Degerler(xml, "MADDE_ILK_KULLANIM_YASI"));
            Assert.Equal(new[] { "12", "12", "12" }, Degerler(xml, "DUZENLI_MADDE_KULLANIM_SURESI").Select(v => (string)v.Attribute("value")));
        }

        /// <summary>
        /// The result text and extra note contain &amp; and &lt;; both must be escaped and read
        /// back as given. The test timing code 1 is written as TETKIK_ISLEM_BILGISI.
        /// </summary>
        [Fact]
        public void TetkikSonuc_OutXml_KeepsTheResultTextAndTheTimingGiven()
        {
            var bilgi = new TetkikBilgileri { Tetkik = Kod("901620"), TetkikSonucTarihi = new DateTime(2024, 3, 1, 11, 0, 0), TetkikZamani = Kod("1"), TetkikSonucuMetin = "PA & lateral: sinüs < 2 mm", TetkikSonucuEkAciklama = "Kontrol & takip" };
            string xml = new TetkikSonuc { Kurum = "999999", TetkikBilgileriList = new[] { bilgi } }.OutXml();
            Assert.Equal("PA & lateral: sinüs < 2 mm", Degerler(xml, "TETKIK_SONUCU_(METIN)").Single().Value);
            Assert.Equal("Kontrol & takip", Degerler(xml, "TETKIK_SONUCU_EK_ACIKLAMA").Single().Value);
            Assert.Equal("1", (string)Degerler(xml, "TETKIK_ISLEM_BILGISI").Single().Attribute("code"));
        }
    }
}
