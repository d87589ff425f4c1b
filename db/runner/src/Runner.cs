// Runs SQL files through System.Data.SqlClient (against SQL Server or, here, its stand-in in stubs/sqlserver):
// each batch between GO lines is one command; the rows a batch returns are printed. Stops at the first error.
// Usage: mono Runner.exe "<connection string>" file.sql...
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

static class Runner
{
    static int Main(string[] args)
    {
        if (args.Length < 1) { Console.Error.WriteLine("usage: Runner.exe \"<connection string>\" file.sql..."); return 2; }
        using (var con = new SqlConnection(args[0]))
        {
            con.Open();
            for (int f = 1; f < args.Length; f++)
            {
                var lines = File.ReadAllLines(args[f], Encoding.UTF8);
                var batch = new StringBuilder();
                int start = 1;
                // The loop runs one step past the last line (i == lines.Length, where lines[i] is
                // never read) so the last batch, which has no GO after it, still runs.
                for (int i = 0; i <= lines.Length; i++)
                {
                    // A separator is a line holding only GO, in any case, with optional spaces and
                    // an optional trailing -- comment.
                    if (i < lines.Length && !Regex.IsMatch(lines[i], @"^\s*GO\s*(--.*)?$", RegexOptions.IgnoreCase))
                    {
                        batch.AppendLine(lines[i]);
                        continue;
                    }
                    // Batches of only whitespace are skipped; a failing batch makes Main return 1
                    // at once, so no later batch or file runs.
                    if (batch.ToString().Trim().Length > 0 && !Run(con, batch.ToString(), args[f], start)) return 1;
                    batch.Clear();
                    start = i + 2;
                }
            }
        }
        return 0;
    }

    static bool Run(SqlConnection con, string sql, string file, int line)
    {
        try
        {
            // A CommandTimeout of 0 gives a batch no time limit.
            using (var cmd = new SqlCommand(sql, con) { CommandTimeout = 0 })
            using (var r = cmd.ExecuteReader())
            {
                do
                {
                    // In a do-while, continue jumps to NextResult, so a result without columns
                    // prints nothing.
                    if (r.FieldCount == 0) continue;
                    var names = new string[r.FieldCount];
                    for (int i = 0; i < names.Length; i++) names[i] = r.GetName(i);
                    Console.WriteLine(string.Join("\t", names));
                    while (r.Read())
                    {
                        var v = new string[r.FieldCount];
                        // Invariant culture keeps numbers and dates independent of the machine's
                        // locale.
                        for (int i = 0; i < v.Length; i++) v[i] = r.IsDBNull(i) ? "NULL" : Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
                        Console.WriteLine(string.Join("\t", v));
                    }
                } while (r.NextResult());
            }
            return true;
        }
        catch (SqlException e)
        {
            // Only SqlException is caught; any other exception type passes up through Main.
            Console.Error.WriteLine(file + ", batch at line " + line + ": " + e.Message);
            return false;
        }
    }
}
