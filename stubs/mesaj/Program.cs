// Message-server stand-in on 127.0.0.1 for 003's FenromexTools.FenromexMesajVarmi and
// BugunFenromexMesajVarmi: they GET <setting FenromexMesajAdresi>?hastane=H&user=U&tip=T&deger=0|1 and
// count the reply as a message when it contains "mesajvar". The stand-in keeps messages per hospital,
// user and type in its data folder (mesajlar.txt, one a line: time, hospital, user, type, text, tab
// separated) and answers "mesajvar" when one is kept for the call (deger=1: one kept today), else
// "mesajyok". A message is put in by a POST of the same form (hastane, user, tip), its text the body.
// Usage: mesaj-stub [port] [dataDir]   (defaults 18094, ./.run/mesaj)
using System.Net;
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 18094;
string dataDir = args.Length > 1 ? args[1] : Path.Combine(Directory.GetCurrentDirectory(), ".run", "mesaj");
Directory.CreateDirectory(dataDir);
string dosya = Path.Combine(dataDir, "mesajlar.txt");

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"mesaj stand-in on http://127.0.0.1:{port}/user/Kontrol.aspx data {dataDir}");
while (true)
{
    var ctx = listener.GetContext();
    int status = 200;
    string reply;
    try { reply = Handle(ctx.Request, ref status); }
    catch (Exception ex) { status = 500; reply = ex.Message; }
    var bytes = Encoding.UTF8.GetBytes(reply);
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "text/plain; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
    ctx.Response.Close();
}

string Handle(HttpListenerRequest req, ref int status)
{
    if (!req.Url.AbsolutePath.Equals("/user/Kontrol.aspx", StringComparison.OrdinalIgnoreCase)) { status = 404; return "yok"; }
    string hastane = req.QueryString["hastane"] ?? "", user = req.QueryString["user"] ?? "", tip = req.QueryString["tip"] ?? "";
    if (req.HttpMethod == "POST")
    {
        string metin;
        using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) metin = reader.ReadToEnd();
        string satir = string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), hastane, user, tip, metin.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
        File.AppendAllText(dosya, satir + "\n");
        return "kaydedildi";
    }
    // deger=1 asks for today's messages only; any other value for every kept one.
    bool bugun = req.QueryString["deger"] == "1";
    string gun = DateTime.Now.ToString("yyyy-MM-dd");
    bool bulundu = File.Exists(dosya) && File.ReadLines(dosya, Encoding.UTF8)
        .Select(l => l.Split('\t'))
        .Any(p => p.Length >= 4 && p[1] == hastane && p[2] == user && p[3] == tip && (!bugun || p[0].StartsWith(gun)));
    return bulundu ? "mesajvar" : "mesajyok";
}
