// A stand-in for SQL Server, for running the project here (see README). SQL Server can't be had here;
// this program listens for TDS (what System.Data.SqlClient speaks) on 127.0.0.1 and hands each
// statement, rewritten where T-SQL and MariaDB differ, to MariaDB.
// Usage: SqlServerStandIn [--port 1433] [--mariadb "<MySqlConnector connection string>"] [--database ZALTARIO] [--trace]
//        SqlServerStandIn --rewrite < batch.sql   (prints the MariaDB statements of a T-SQL batch)
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

sealed class Settings
{
    public int Port = 1433;
    public string MariaDb = "Server=127.0.0.1;Port=3306;User ID=root;Password=;";
    public string Database = "ZALTARIO";
    public bool Trace;
}

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var cfg = new Settings();
        for (int i = 0; i < args.Length; i++)
            switch (args[i])
            {
                case "--port": cfg.Port = int.Parse(args[++i]); break;
                case "--mariadb": cfg.MariaDb = args[++i]; break;
                case "--database": cfg.Database = args[++i]; break;
                case "--trace": cfg.Trace = true; break;
                case "--rewrite":
                    // Prints what the stand-in makes of the T-SQL on standard input, one statement a line.
                    foreach (var st in new Rewriter(null).Translate(Console.In.ReadToEnd()))
                        Console.WriteLine(st.Kind == StmtKind.Sql ? Lexer.Render(st.Toks) : st.Kind + " " + st.Name);
                    return 0;
                default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
            }
        // What the stand-in needs from MySqlConnector: T-SQL variables pass as MariaDB session variables,
        // zero dates read as DateTime.MinValue, rows counted as matched (as SQL Server counts them).
        cfg.MariaDb += ";AllowUserVariables=true;ConvertZeroDateTime=true;UseAffectedRows=false;DefaultCommandTimeout=0;CharacterSet=utf8mb4;Pooling=false";
        var listener = new TcpListener(IPAddress.Loopback, cfg.Port);
        listener.Start();
        Console.Error.WriteLine("SQL Server stand-in on 127.0.0.1:" + cfg.Port + ", MariaDB behind it");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(client, cfg).Run()) { IsBackground = true }.Start();
        }
    }
}
