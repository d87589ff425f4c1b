// Sağlık.NET (MSVS) stand-in for the 011/012 library: a small HTTP service on 127.0.0.1 that takes the
// SOAP/HL7 messages the library builds (plain or gzip bodies), checks the WS-Security UsernameToken
// against users.txt, keeps every message it accepts under its data folder, and answers with the
// acknowledgement the callers parse: <typeCode code="AA"/> and <message> with the transaction code,
// or an <acknowledgementDetail> list of displayName errors. QUQI_IN000001TR01 (MuayeneSorgula) is
// answered from the kept documents, MCCI_IN000004TR01 withdraws a kept document.
// Usage: msvs-stub [port] [dataDir]   (defaults 18091, ./.run/msvs)
using System.IO.Compression;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : 18091;
string dataDir = args.Length > 1 ? args[1] : Path.Combine(Directory.GetCurrentDirectory(), ".run", "msvs");
Directory.CreateDirectory(dataDir);
var users = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "users.txt"))
    .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
    .Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
    .ToDictionary(p => p[0], p => p[1]);
// Kept documents: document code + protocol number -> transaction code, rebuilt from the data folder.
var kept = new Dictionary<string, string>();
foreach (var f in Directory.GetFiles(dataDir, "*.key")) kept[File.ReadAllText(f)] = Path.GetFileNameWithoutExtension(f);
XNamespace hl7 = "urn:hl7-org:v3";
XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"msvs stand-in on http://127.0.0.1:{port}/ data {dataDir}");
while (true)
{
    var ctx = listener.GetContext();
    string reply;
    try { reply = Handle(ctx.Request); }
    catch (Exception ex) { reply = Ack("AE", null, "İşlenemedi: " + ex.Message); }
    var bytes = Encoding.UTF8.GetBytes(reply);
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
    ctx.Response.Close();
}

string Handle(HttpListenerRequest req)
{
    var service = req.Url.AbsolutePath.Trim('/');
    if (req.HttpMethod != "POST") return Ack("AE", null, "Yalnız POST kabul edilir");
    byte[] raw;
    using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); raw = ms.ToArray(); }
    bool gzip = (req.Headers["Content-Encoding"] ?? "").Contains("gzip");
    byte[] body = raw;
    if (gzip)
        using (var gz = new GZipStream(new MemoryStream(raw), CompressionMode.Decompress))
        using (var ms = new MemoryStream()) { gz.CopyTo(ms); body = ms.ToArray(); }
    XDocument doc;
    try { doc = XDocument.Parse(Encoding.UTF8.GetString(body).TrimStart('\uFEFF')); }
    catch (Exception ex) { return Ack("AE", null, "Mesaj XML olarak okunamadı: " + ex.Message); }

    var user = doc.Descendants(wsse + "Username").FirstOrDefault()?.Value;
    var pass = doc.Descendants(wsse + "Password").FirstOrDefault()?.Value;
    if (user == null || !users.TryGetValue(user, out var known) || known != pass)
        return Ack("AE", null, "Kullanıcı adı veya şifre hatalı");

    var interaction = doc.Descendants().FirstOrDefault(e => e.Name.Namespace == hl7 && e.Name.LocalName.Contains("_IN0000"));
    var cd = doc.Descendants(hl7 + "ClinicalDocument").FirstOrDefault();
    var docCode = cd?.Elements(hl7 + "code").FirstOrDefault()?.Attribute("code")?.Value;
    var protokol = cd?.Elements(hl7 + "id").FirstOrDefault()?.Attribute("extension")?.Value;
    if (interaction == null || cd == null || string.IsNullOrEmpty(docCode) || string.IsNullOrEmpty(protokol))
        return Ack("AE", null, "Mesajda HL7 etkileşimi, doküman kodu veya protokol numarası yok");
    string key = docCode + "|" + protokol;

    switch (interaction.Name.LocalName)
    {
        case "QUQI_IN000001TR01":
            // The query succeeds with <typeCode code="true"/> and the code the document was kept under.
            return kept.TryGetValue(key, out var found) ? Ack("true", found, null) : Ack("false", null, "Sorgulanan doküman bulunamadı: " + protokol);
        case "MCCI_IN000004TR01":
            if (!kept.TryGetValue(key, out var old)) return Ack("AE", null, "Silinecek doküman bulunamadı: " + protokol);
            kept.Remove(key);
            File.Delete(Path.Combine(dataDir, old + ".key"));
            Save(old + "-silme", body, raw, gzip);
            return Ack("AA", old, null);
        case "MCCI_IN000001TR01":
        case "MCCI_IN000003TR01":
            if (cd.Descendants(hl7 + "structuredBody").FirstOrDefault() == null)
                return Ack("AE", null, "Dokümanda structuredBody yok");
            if (interaction.Name.LocalName == "MCCI_IN000001TR01" && kept.ContainsKey(key))
                return Ack("AE", null, "Bu protokol numarasıyla gönderilmiş doküman var: " + protokol);
            string code = kept.TryGetValue(key, out var prev) ? prev : service + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            kept[key] = code;
            File.WriteAllText(Path.Combine(dataDir, code + ".key"), key);
            Save(code, body, raw, gzip);
            return Ack("AA", code, null);
        default:
            return Ack("AE", null, "Bilinmeyen etkileşim: " + interaction.Name.LocalName);
    }
}

// Keeps the message as it came (.xml.gz for a gzip body) beside its plain text.
void Save(string name, byte[] body, byte[] raw, bool gzip)
{
    File.WriteAllBytes(Path.Combine(dataDir, name + ".xml"), body);
    if (gzip) File.WriteAllBytes(Path.Combine(dataDir, name + ".xml.gz"), raw);
}

// The callers read the code between extension=" and the 13 characters that close the message
// (" ok="true"/>), and each error from displayName="..."/> inside acknowledgementDetail.
string Ack(string typeCode, string code, string error)
{
    string message = code == null ? "" : "<message><id extension=\"" + SecurityElement.Escape(code) + "\" ok=\"true\"/></message>";
    string detail = error == null ? "" : "<acknowledgementDetail><code code=\"E\" displayName=\"" + SecurityElement.Escape(error) + "\"/></acknowledgementDetail>";
    return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
           "<MCCI_IN000002TR01 xmlns=\"urn:hl7-org:v3\"><acknowledgement><typeCode code=\"" + typeCode + "\"/>" + message + detail +
           "</acknowledgement></MCCI_IN000002TR01></soap:Body></soap:Envelope>";
}
