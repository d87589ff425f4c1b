// SMTP sink for the mail jobs (005 EMailService.SendMail, 003 MuavinDokumRaporForm): a small SMTP
// server on 127.0.0.1 that speaks what System.Net.Mail.SmtpClient sends (EHLO, STARTTLS with a
// certificate it makes for itself, AUTH PLAIN/LOGIN taking any user, MAIL, RCPT, DATA) and keeps each
// message it receives, as received, in its data folder as <time>-<n>.eml. It relays nothing.
// Usage: smtp-stub [port] [dataDir]   (defaults 587, ./.run/smtp)
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Text;

// OpenSSL reads its settings when first used: point it at openssl.cnf beside this program first.
setenv("OPENSSL_CONF", Path.Combine(AppContext.BaseDirectory, "openssl.cnf"), 1);
int port = args.Length > 0 ? int.Parse(args[0]) : 587;
string dataDir = args.Length > 1 ? args[1] : Path.Combine(Directory.GetCurrentDirectory(), ".run", "smtp");
Directory.CreateDirectory(dataDir);
X509Certificate2 certificate;
using (var rsa = RSA.Create(2048))
{
    var request = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    using var made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
    certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
}
int count = 0;
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"smtp sink on 127.0.0.1:{port} data {dataDir}");
while (true)
{
    var client = listener.AcceptTcpClient();
    _ = Task.Run(() =>
    {
        try { using (client) Session(client.GetStream()); }
        catch (Exception ex) { Console.WriteLine("session: " + ex.Message); }
    });
}

void Session(Stream stream)
{
    var latin = Encoding.Latin1;
    var reader = new StreamReader(stream, latin);
    var writer = new StreamWriter(stream, latin) { NewLine = "\r\n", AutoFlush = true };
    writer.WriteLine("220 127.0.0.1 ESMTP sink");
    bool secure = false;
    string line;
    while ((line = reader.ReadLine()) != null)
    {
        string verb = line.Split(' ')[0].ToUpperInvariant();
        switch (verb)
        {
            case "EHLO":
                writer.WriteLine("250-127.0.0.1");
                if (!secure) writer.WriteLine("250-STARTTLS");
                writer.WriteLine("250-AUTH PLAIN LOGIN");
                writer.WriteLine("250 8BITMIME");
                break;
            case "HELO":
                writer.WriteLine("250 127.0.0.1");
                break;
            case "STARTTLS":
                writer.WriteLine("220 Ready to start TLS");
                var ssl = new SslStream(stream, false);
                #pragma warning disable SYSLIB0039 // TLS 1.0: Mono's SmtpClient offers no later version
                ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
#pragma warning restore SYSLIB0039
                stream = ssl;
                reader = new StreamReader(stream, latin);
                writer = new StreamWriter(stream, latin) { NewLine = "\r\n", AutoFlush = true };
                secure = true;
                break;
            case "AUTH":
                string[] parts = line.Split(' ');
                if (parts.Length > 1 && parts[1].ToUpperInvariant() == "LOGIN")
                {
                    if (parts.Length < 3) { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); }
                    writer.WriteLine("334 UGFzc3dvcmQ6");
                    reader.ReadLine();
                }
                else if (parts.Length < 3) { writer.WriteLine("334 "); reader.ReadLine(); }
                writer.WriteLine("235 Authentication successful");
                break;
            // MAIL and RCPT get 250 for any address and in any order, and DATA below is taken even
            // without them, whereas an SMTP server keeping RFC 5321 answers commands out of
            // sequence with 503.
            case "MAIL":
            case "RCPT":
            case "RSET":
            case "NOOP":
                writer.WriteLine("250 OK");
                break;
            case "DATA":
                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                var message = new StringBuilder();
                while ((line = reader.ReadLine()) != null && line != ".")
                    message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Interlocked.Increment(ref count) + ".eml";
                File.WriteAllText(Path.Combine(dataDir, name), message.ToString(), latin);
                Console.WriteLine("kept " + name);
                writer.WriteLine("250 OK kept " + name);
                break;
            case "QUIT":
                writer.WriteLine("221 Bye");
                return;
            default:
                writer.WriteLine("502 Command not implemented");
                break;
        }
    }
}

[DllImport("libc")]
static extern int setenv(string name, string value, int overwrite);
