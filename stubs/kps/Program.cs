// KPS (identity) stand-in on 127.0.0.1: answers the KPS2011 WCF operations of 009's KPSServicesClient
// (SOAP 1.1, DataContract members in ordinal order) and the sbkpsws ASMX operation TCKimlikNoSorgula of
// 004's TcKimlikWebService from the small register in people.json. A number that is not a valid
// identity number (11 digits, first not 0, the two check digits) or that is not in the register is
// refused through the result's Hata field; so is a wrong sbkpsws user/password (users.txt).
// Usage: kps-stub [port]   (default 18092)
using System.Net;
using System.Security;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : 18092;
var people = JsonSerializer.Deserialize<List<Dictionary<string, string>>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "people.json")));
var users = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "users.txt"))
    .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
    .Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).ToDictionary(p => p[0], p => p[1]);
const string Kps = "http://www.saglik.gov.tr/KPS/2011";
const string Sbk = "http://localhost/sbkpsws";
string[] temel = { "Ad", "AnaAdi", "BabaAdi", "Cinsiyet", "DogumTarihi", "DogumYeri", "Soyad", "TcKimlikNo" };
string[] cuzdan = { "CuzdanNo", "CuzdanSeri", "TcKimlikNo", "VerildigiIlce", "VerilmeNedeni", "VerilmeTarihi" };
string[] yabanci = { "Ad", "Cinsiyet", "DogumTarihi", "KimlikNo", "Soyad", "Uyruk" };
string[] adres = { "AdresNo", "AdresTipi", "Bucak", "BucakKodu", "Csbm", "CsbmKodu", "DisKapiNo", "Hata", "IcKapiNo", "Il", "IlKodu", "Ilce", "IlceKodu", "Koy", "KoyKayitNo", "KoyKodu", "Mahalle", "MahalleKodu" };
// 004's TCKimlikNoKisiBilgi names: its own name -> the register's name where they differ.
var sbkAlan = new Dictionary<string, string> {
    ["TCKimlikNo"] = "TcKimlikNo", ["Ad"] = "Ad", ["Soyad"] = "Soyad", ["DogumTarih"] = "DogumTarihi", ["DogumYer"] = "DogumYeri", ["AnaAd"] = "AnaAdi",
    ["BabaAd"] = "BabaAdi", ["Cinsiyet"] = "Cinsiyet", ["Din"] = "Din", ["Durum"] = "Durum", ["MedeniHal"] = "MedeniHal", ["OlumTarih"] = "OlumTarih",
    ["OlumYer"] = "OlumYer", ["AileSiraNo"] = "AileSiraNo", ["BireySiraNo"] = "BireySiraNo", ["CiltAd"] = "CiltAd", ["CiltKod"] = "CiltKod",
    ["IlAd"] = "Il", ["IlKod"] = "IlKodu", ["IlceAd"] = "Ilce", ["IlceKod"] = "IlceKodu", ["CuzdanSeri"] = "CuzdanSeri", ["CuzdanNo"] = "CuzdanNo",
    ["VerildigiIlceAd"] = "VerildigiIlce", ["VerildigiIlceKod"] = "VerildigiIlceKod", ["verilmeNeden"] = "VerilmeNedeni", ["VerilmeTarih"] = "VerilmeTarihi" };

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"kps stand-in on http://127.0.0.1:{port}/");
while (true)
{
    var ctx = listener.GetContext();
    int status = 200;
    string reply;
    try { reply = Handle(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd()); }
    catch (Exception ex) { status = 500; reply = Fault(ex.Message); }
    var bytes = Encoding.UTF8.GetBytes(reply);
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
    ctx.Response.Close();
}

string Handle(string body)
{
    var op = XDocument.Parse(body).Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
    var a = op.Elements().Select(e => e.Value.Trim()).ToArray();
    string name = op.Name.LocalName;
    if (op.Name.NamespaceName == Sbk && name == "TCKimlikNoSorgula")
    {
        // Arguments by position: user, password, identity number.
        string hata = users.TryGetValue(a[0], out var pw) && pw == a[1] ? Denetle(a[2], "TcKimlikNo", out var p) : "Kullanıcı adı veya şifre hatalı";
        var sb = new StringBuilder();
        if (hata == null) { Denetle(a[2], "TcKimlikNo", out var k); foreach (var f in sbkAlan) sb.Append(El(f.Key, k.GetValueOrDefault(f.Value))); }
        else sb.Append(El("Hata", hata));
        return Envelope("<TCKimlikNoSorgulaResponse xmlns=\"" + Sbk + "\"><TCKimlikNoSorgulaResult>" + sb + "</TCKimlikNoSorgulaResult></TCKimlikNoSorgulaResponse>");
    }
    if (op.Name.NamespaceName != Kps) throw new Exception("Bilinmeyen işlem: " + op.Name);
    string result;
    switch (name)
    {
        case "ServisUTCZamani": result = Xml(DateTime.UtcNow.ToString("o")); break;
        case "IstekIpAdres": result = "127.0.0.1"; break;
        case "KullanilabilirMetodListesi":
            result = string.Concat(new[] { "IlListesi", "IleAitIlceistesi", "TcKimlikNoIleKisiSorgula", "TcKimlikNoSorgula", "TcKimlikNoIleNufusCuzdanBilgisiSorgula", "YabanciTcKimlikNoIleKisiSorgula", "TcKimlikNoIleNufusKayitOrnegiSorgula", "TcKimlikNoIleAdresBilgisiSorgula", "TcKimlikNoAdresTipiSorgula" }
                .Select(m => "<string xmlns=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\">" + m + "</string>")); break;
        case "IlListesi":
            result = Sonuc(null, string.Concat(people.Where(p => p.ContainsKey("IlKodu")).GroupBy(p => p["IlKodu"]).Select(g => "<Il>" + El("IlAdi", g.First()["Il"]) + El("IlKodu", g.Key) + "</Il>"))); break;
        case "IleAitIlceistesi":
            result = Sonuc(null, string.Concat(people.Where(p => p.GetValueOrDefault("IlKodu") == a[0]).GroupBy(p => p["IlceKodu"])
                .Select(g => "<Ilce>" + El("IlKodu", a[0]) + El("IlceAdi", g.First()["Ilce"]) + El("IlceKodu", g.Key) + "</Ilce>"))); break;
        case "TcKimlikNoIleKisiSorgula": result = Kisi(a[0], "TcKimlikNo", temel); break;
        case "TcKimlikNoIleNufusCuzdanBilgisiSorgula": result = Kisi(a[0], "TcKimlikNo", cuzdan); break;
        case "YabanciTcKimlikNoIleKisiSorgula": result = Kisi(a[0], "KimlikNo", yabanci); break;
        case "TcKimlikNoIleAdresBilgisiSorgula":
        case "TcKimlikNoIleKoyAdresBilgisiSorgula":
        case "TcKimlikNoIleBeldeAdresBilgisiSorgula":
        case "TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula": result = Kisi(a[0], "TcKimlikNo", adres); break;
        case "TcKimlikNoAdresTipiSorgula":
        {
            string hata = Denetle(a[0], "TcKimlikNo", out var p);
            result = hata != null ? Sonuc(hata, null) : Sonuc(null, p.GetValueOrDefault("AdresTipi", "Bilinmiyor"));
            break;
        }
        case "TcKimlikNoIleNufusKayitOrnegiSorgula":
        {
            // The family register: everyone with the person's volume and family number.
            string hata = Denetle(a[0], "TcKimlikNo", out var p);
            result = hata != null ? Sonuc(hata, null) : Sonuc(null, string.Concat(people.Where(q => q.GetValueOrDefault("CiltKod") == p.GetValueOrDefault("CiltKod") && q.GetValueOrDefault("AileSiraNo") == p.GetValueOrDefault("AileSiraNo"))
                .Select(q => "<KisiTemelBilgisi>" + Alanlar(q, temel) + "</KisiTemelBilgisi>")));
            break;
        }
        case "TcKimlikNoSorgula":
        {
            // Search by the given fields (ad, soyad, babaAdi, anaAdi, dogumYeri, dogumTarihi, cinsiyet); empty ones match all.
            string[] by = { "Ad", "Soyad", "BabaAdi", "AnaAdi", "DogumYeri", "DogumTarihi", "Cinsiyet" };
            var found = people.Where(p => p.ContainsKey("TcKimlikNo") && by.Select((f, i) => i >= a.Length || a[i] == "" || string.Equals(p.GetValueOrDefault(f), a[i], StringComparison.CurrentCultureIgnoreCase)).All(x => x)).ToList();
            result = found.Count == 0 ? Sonuc("Kişi bulunamadı", null) : Sonuc(null, string.Concat(found.Select(q => "<KisiTemelBilgisi>" + Alanlar(q, temel) + "</KisiTemelBilgisi>")));
            break;
        }
        default: throw new Exception("Bilinmeyen işlem: " + name);
    }
    return Envelope("<" + name + "Response xmlns=\"" + Kps + "\"><" + name + "Result>" + result + "</" + name + "Result></" + name + "Response>");
}

string Kisi(string no, string key, string[] fields)
{
    string hata = Denetle(no, key, out var p);
    return hata != null ? Sonuc(hata, null) : Sonuc(null, Alanlar(p, fields));
}

// Null when the number is a valid identity number of the register; else the refusal text.
string Denetle(string no, string key, out Dictionary<string, string> person)
{
    person = null;
    if (no == null || no.Length != 11 || !no.All(char.IsDigit) || no[0] == '0') return "Kimlik numarası geçersiz";
    int[] d = no.Select(c => c - '0').ToArray();
    int tek = d[0] + d[2] + d[4] + d[6] + d[8], cift = d[1] + d[3] + d[5] + d[7];
    if (((tek * 7 - cift) % 10 + 10) % 10 != d[9] || d.Take(10).Sum() % 10 != d[10]) return "Kimlik numarası geçersiz";
    person = people.FirstOrDefault(p => p.GetValueOrDefault(key) == no);
    return person == null ? "Kişi bulunamadı" : null;
}

string Alanlar(Dictionary<string, string> p, string[] fields) => string.Concat(fields.Where(f => f != "Hata").Select(f => El(f, p.GetValueOrDefault(f))));
string Sonuc(string hata, string sonuc) => El("Hata", hata) + (sonuc == null ? "<Sonuc i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"/>" : "<Sonuc>" + sonuc + "</Sonuc>");
string El(string n, string v) => v == null ? "<" + n + " i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"/>" : "<" + n + ">" + Xml(v) + "</" + n + ">";
string Xml(string v) => SecurityElement.Escape(v);
string Envelope(string inner) => "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + inner + "</s:Body></s:Envelope>";
string Fault(string msg) => Envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>" + Xml(msg) + "</faultstring></s:Fault>");
