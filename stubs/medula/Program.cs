// SGK Medula stand-in for 002_FenromexMedula (and its library example): a small HTTP service on
// 127.0.0.1 that takes the SOAP 1.1 calls of 002's Medula clients (Fenromex.Medula.<service>WS, their
// address being the last segment of the URL), checks who calls (the WS-Security UsernameToken that
// stubs/wse writes, HTTP basic credentials for the e-report service, the tesisKodu/password parameters of
// the work-incapacity service) against kullanicilar.txt, and hands the SOAP body to the dispatcher of
// Islemler.cs, which does the work on its own store (Depo.cs) as islemler.txt describes each operation.
// It also answers the two other outside services 002 calls: the TCMB exchange-rate file (GET
// /kurlar/today.xml, from veri.xml) and Armakom 112's AdetleriGonder_Array.
// Usage: medula-stub [port] [dataDir]   (defaults 18093, ./.run/medula)
using System.Net;
using System.Text;
using System.Xml.Linq;
using MedulaStandIn;

int port = args.Length > 0 ? int.Parse(args[0]) : 18093;
string dataDir = args.Length > 1 ? args[1] : Path.Combine(Directory.GetCurrentDirectory(), ".run", "medula");
Directory.CreateDirectory(dataDir);
var islemler = new Islemler(AppContext.BaseDirectory, new Depo(dataDir));
var users = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "kullanicilar.txt"))
    .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
    .Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
    .ToDictionary(p => p[0], p => p[1]);
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"medula stand-in on http://127.0.0.1:{port}/ data {dataDir}");
while (true)
{
    var ctx = listener.GetContext();
    int status = 200;
    string reply;
    try { reply = Handle(ctx, ref status); }
    catch (Exception ex)
    {
        status = 500;
        reply = Zarf(new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message)));
    }
    var bytes = Encoding.UTF8.GetBytes(reply);
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    if (status == 401) ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"medula\"");
    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
    ctx.Response.Close();
}

string Handle(HttpListenerContext ctx, ref int status)
{
    var req = ctx.Request;
    string servis = req.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
    if (req.HttpMethod == "GET" && servis == "today.xml")
        return islemler.Kurlar().ToString();
    string body;
    using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
    var doc = XDocument.Parse(body.TrimStart('\uFEFF'));
    var op = doc.Root.Element(soap + "Body")?.Elements().FirstOrDefault() ?? throw new Exception("SOAP gövdesi boş");

    // Who calls: HTTP basic for the e-report service and 004's own provision client (401 asks the
    // client for it), the UsernameToken elsewhere, the tesisKodu/password parameters (where given) for
    // the work-incapacity service.
    string hata = null;
    if (servis == "SaglikTesisiRaporIslemleri" || servis == "ProvizyonIslemleri")
    {
        var basic = req.Headers["Authorization"];
        string[] kp = basic != null && basic.StartsWith("Basic ")
            ? Encoding.UTF8.GetString(Convert.FromBase64String(basic.Substring(6))).Split(':', 2) : null;
        if (kp == null || !Gecerli(kp[0], kp[1])) { status = 401; return Zarf(new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Yetkisiz"))); }
    }
    else if (servis == "SorgulaWS")
    {
        var sifre = op.Elements().FirstOrDefault(e => e.Name.LocalName == "password");
        var tesis = op.Elements().FirstOrDefault(e => e.Name.LocalName == "tesisKodu");
        if (sifre != null && !Gecerli(tesis?.Value, sifre.Value)) hata = "Kullanıcı adı veya şifre hatalı";
    }
    else if (servis != "service.asmx")
    {
        var kullanici = doc.Descendants(wsse + "Username").FirstOrDefault()?.Value;
        var sifre = doc.Descendants(wsse + "Password").FirstOrDefault()?.Value;
        if (!Gecerli(kullanici, sifre)) hata = "Kullanıcı adı veya şifre hatalı";
    }
    var cevap = hata != null ? islemler.Hata(servis, op.Name.LocalName, "9001", hata) : islemler.Isle(servis, op, Gecerli);
    return Zarf(Sar(servis, op, cevap));
}

bool Gecerli(string kullanici, string sifre) => kullanici != null && users.TryGetValue(kullanici, out var s) && s == sifre;

// The answer in the element the client reads: <opResponse><return> for the Medula services
// (<opReturn> for the work-incapacity service, <opResult> for Armakom), in the request's namespace.
XElement Sar(string servis, XElement op, XElement cevap)
{
    XNamespace ns = op.Name.Namespace;
    string ad = op.Name.LocalName;
    XName donus = servis == "SorgulaWS" ? ns + (ad + "Return") : servis == "service.asmx" ? ns + (ad + "Result") : "return";
    if (servis == "service.asmx") return new XElement(ns + (ad + "Response"), new XElement(donus, cevap.Value));
    return new XElement(ns + (ad + "Response"), new XAttribute(XNamespace.Xmlns + "ns", ns.NamespaceName), new XElement(donus, cevap.Elements()));
}

string Zarf(XElement govde) =>
    "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
    new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName), new XElement(soap + "Body", govde))
        .ToString(SaveOptions.DisableFormatting);
