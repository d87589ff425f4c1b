using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using IxdeRio;
using IxdeRio.Genel;
using IxdeRio.SolriRaLibrary;

namespace Host
{
    /// <summary>
    /// Does the hospital program's part: logs in through LoginService with the database of App.config,
    /// then makes the facade call named on the command line and prints what it returns. The MSVS
    /// messages the facades build it sends, as the hospital program does, and prints the answer.
    ///   Host ShowForm|OpenWindowForm FormAdı
    ///   Host MuayeneMsvsGonderim|YatanHastaGonderim FormID [GitmeyecekMsvler] [Update]
    ///   Host MuayeneMsvsSil|YatanmMsvsSil FormID
    ///   Host UnZip Kaynak.zip Hedef
    ///   Host SendMail Kime Konu Icerik [Ek ...]
    ///   Host AkbsHashDosyasi
    ///   Host OdbcList
    ///   Host XmlImzala Dosya.xml Pin [KartTipi]  |  Host ReceteXmlImzala Dosya.xml Pin
    ///   Host EmbeddedFile DosyaAdı
    ///   Host FenromexTools Metot [değer ...]
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Kullanım: Host Komut [değer ...] (komutlar: Program.cs)");
                return 2;
            }
            var ayar = ConfigurationManager.AppSettings;
            // The SMTP sink of stubs/smtp on this machine answers STARTTLS with a certificate it made for itself.
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => e == SslPolicyErrors.None || ayar["MailServer"] == "127.0.0.1";
            new LoginService().Login(ayar["ServerName"], ayar["DbName"], ayar["DbUserName"], ayar["DbPassword"], ayar["KullaniciAdi"]);
            string[] degerler = args.Skip(1).ToArray();
            switch (args[0])
            {
                case "ShowForm":
                    new FenromexAppliationService().ShowForm(degerler[0]);
                    break;
                case "OpenWindowForm":
                    new FenromexAppliationService().OpenWindowForm(degerler[0]);
                    break;
                case "MuayeneMsvsGonderim":
                    Gonder(new SolriRaService().MuayeneMsvsGonderim(int.Parse(degerler[0]), degerler.Length > 1 ? degerler[1] : ""), "SolriRa.Entity", "WSMuayene");
                    break;
                case "YatanHastaGonderim":
                    Gonder(new SolriRaService().YatanHastaGonderim(int.Parse(degerler[0]), degerler.Length > 1 ? degerler[1] : "", degerler.Length > 2 ? int.Parse(degerler[2]) : 0), "SolriRa.Library", "WSYatanHasta");
                    break;
                case "MuayeneMsvsSil":
                    Gonder(new SolriRaService().MuayeneMsvsSil(int.Parse(degerler[0])), "SolriRa.Entity", "WSMuayene");
                    break;
                case "YatanmMsvsSil":
                    Gonder(new SolriRaService().YatanmMsvsSil(int.Parse(degerler[0])), "SolriRa.Library", "WSYatanHasta");
                    break;
                case "UnZip":
                    Yaz(new ZipService().UnZip(degerler[0], degerler[1]));
                    break;
                case "SendMail":
                    var mail = new EMailService { MailServer = ayar["MailServer"], UserName = ayar["MailUserName"], PassWord = ayar["MailPassWord"], Gonderen = ayar["Gonderen"], Kime = degerler[0], Konu = degerler[1], Icerik = degerler[2] };
                    mail.FileList.AddRange(degerler.Skip(3));
                    Yaz(mail.SendMail());
                    break;
                case "AkbsHashDosyasi":
                    new AkbsService().XmlHashDosyaYaz();
                    break;
                case "OdbcList":
                    new GenelService().GetOdbcList().ForEach(Console.WriteLine);
                    break;
                case "XmlImzala":
                    Yaz(EImzaServis.XmlImzala(File.ReadAllText(degerler[0]), degerler[1], degerler.Length > 2 ? degerler[2] : ""));
                    break;
                case "ReceteXmlImzala":
                    Console.WriteLine(FenromexEImza.ReceteXmlImzala(File.ReadAllText(degerler[0]), degerler[1]));
                    break;
                case "EmbeddedFile":
                    Console.WriteLine(new EmbeddedFileService().GetEmbededFile(degerler[0]));
                    break;
                case "FenromexTools":
                    Yaz(FenromexToolsCagir(degerler[0], degerler.Skip(1).ToArray()));
                    break;
                default:
                    Console.Error.WriteLine("Bilinmeyen komut: " + args[0]);
                    return 2;
            }
            // The facade shows its windows modeless: the host keeps the first one open until it is closed.
            if (Application.OpenForms.Count > 0)
                Application.Run(Application.OpenForms[0]);
            return 0;
        }

        /// <summary>
        /// Calls the public static method of ZaltaRio.FenromexTools with that name and as many
        /// parameters as values given, each value converted to its parameter's type.
        /// </summary>
        static object FenromexToolsCagir(string metot, string[] degerler)
        {
            MethodInfo method = typeof(ZaltaRio.FenromexTools).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .First(m => m.Name == metot && m.GetParameters().Length == degerler.Length);
            object[] parametreler = method.GetParameters().Select((p, i) => Convert.ChangeType(degerler[i], p.ParameterType)).ToArray();
            object sonuc = method.Invoke(null, parametreler);
            return method.ReturnType == typeof(void) ? "Tamam" : sonuc;
        }

        /// <summary>
        /// Prints what the facade built and sends the message it hands back (GidenXml, when the library
        /// has not sent it itself: no DonenXml) to the Sağlık.NET address of the library's setting
        /// (applicationSettings of App.config), then prints the service's answer.
        /// </summary>
        static void Gonder(SolriRaResult sonuc, string kutuphane, string servis)
        {
            Yaz(sonuc);
            if (string.IsNullOrEmpty(sonuc.GidenXml) || !string.IsNullOrEmpty(sonuc.DonenXml))
                return;
            var ayarlar = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/" + kutuphane + ".Properties.Settings");
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers.Add("Content-Type", "text/xml; charset=utf-8");
                Console.WriteLine(wc.UploadString(ayarlar.Settings.Get(servis).Value.ValueXml.InnerText, sonuc.GidenXml));
            }
        }

        /// <summary>
        /// Prints a result: a string as it is, an object as its public fields and properties.
        /// </summary>
        static void Yaz(object sonuc)
        {
            if (sonuc == null || sonuc is string || sonuc.GetType().IsPrimitive)
            {
                Console.WriteLine(sonuc);
                return;
            }
            foreach (FieldInfo f in sonuc.GetType().GetFields())
                Console.WriteLine(f.Name + ": " + f.GetValue(sonuc));
            foreach (PropertyInfo p in sonuc.GetType().GetProperties())
                Console.WriteLine(p.Name + ": " + p.GetValue(sonuc, null));
        }
    }
}
