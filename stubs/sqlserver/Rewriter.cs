// A stand-in for SQL Server, for running the project here (see README): turns a T-SQL batch into
// MariaDB statements. It rewrites, by rule, only the T-SQL forms that MariaDB lacks (README lists them);
// the rest passes through as written. Statements without separators are cut where T-SQL cuts them.
namespace SqlServerStandIn;

enum StmtKind { Sql, BeginTran, Commit, Rollback, Save, Use, NoCount, NoOp, CreateDb, CreateTvf, DropFunction }

sealed class Stmt
{
    public StmtKind Kind;
    public List<Tok> Toks = new();
    public string Name;          // transaction, savepoint, database or function name
    public bool On;
    public List<string> Params;  // an inline table function's parameters
    public string Body;          // and its SELECT, in T-SQL
    public HashSet<int> IntColumns = new();   // result columns that SQL Server types int and MariaDB bigint or decimal
    public string Verb => Toks.Count > 0 && Toks[0].Kind == K.Word ? Toks[0].Upper : "";
}

/// <summary>What the rewriter asks the database: procedure parameter order and inline table functions.</summary>
interface ICatalog
{
    IList<(string Name, bool Out)> ProcParams(string name);
    (List<string> Params, string Body)? Tvf(string name);
    bool TextColumn(string table, string column);
}

sealed partial class Rewriter
{
    readonly ICatalog _cat;
    readonly IDictionary<string, object> _args;

    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "IF", "ELSE", "BEGIN", "END", "RETURN", "EXEC", "EXECUTE",
        "CREATE", "ALTER", "DROP", "TRUNCATE", "WHILE", "PRINT", "COMMIT", "ROLLBACK", "SAVE", "USE", "GRANT", "REVOKE", "DENY", "BREAK", "CONTINUE"
    };
    static readonly HashSet<string> ObjectKinds = new(StringComparer.OrdinalIgnoreCase)
    {
        "TABLE", "VIEW", "INDEX", "PROC", "PROCEDURE", "FUNCTION", "TRIGGER", "DATABASE", "LOGIN", "USER", "UNIQUE", "CLUSTERED", "NONCLUSTERED", "SCHEMA", "OR", "STATISTICS"
    };

    public Rewriter(ICatalog cat, IDictionary<string, object> args = null)
    {
        _cat = cat;
        _args = args ?? new Dictionary<string, object>();
    }

    public List<Stmt> Translate(string sql)
    {
        var toks = Lexer.Lex(sql);
        for (int i = 0; i < toks.Count; i++)
            if (toks[i].Kind == K.Var && _args.TryGetValue(toks[i].Text.ToLowerInvariant(), out var v))
                toks[i] = Literal(v);
        var r = new List<Stmt>();
        foreach (var s in Split(toks)) r.AddRange(Statement(s));
        return r;
    }

    /// <summary>A parameter value as a MariaDB literal token.</summary>
    public static Tok Literal(object v)
    {
        var inv = System.Globalization.CultureInfo.InvariantCulture;
        switch (v)
        {
            case null: case DBNull: return Tok.W("NULL");
            case bool b: return new Tok(K.Num, b ? "1" : "0");
            case string s: return new Tok(K.Str, "'" + s.Replace("'", "''") + "'");
            case DateTime d: return new Tok(K.Lit, "TIMESTAMP'" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", inv) + "'");
            // The offset is dropped: the value is sent as its local clock time in a plain
            // TIMESTAMP literal, while SQL Server's datetimeoffset keeps the offset with the
            // value.
            case DateTimeOffset o: return new Tok(K.Lit, "TIMESTAMP'" + o.LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss.ffffff", inv) + "'");
            case TimeSpan t: return new Tok(K.Lit, "TIME'" + t.ToString("c", inv) + "'");
            case Guid g: return new Tok(K.Str, "'" + g.ToString().ToUpperInvariant() + "'");
            case byte[] bytes: return new Tok(K.Lit, "X'" + System.Convert.ToHexString(bytes) + "'");
            case IFormattable f:
                var text = v is double or float ? f.ToString("R", inv) : f.ToString(null, inv);
                return text.StartsWith("-") ? new Tok(K.Lit, "(" + text + ")") : new Tok(K.Num, text);
            default: return new Tok(K.Str, "'" + v.ToString().Replace("'", "''") + "'");
        }
    }

    // ---------------- statement boundaries ----------------

    public static List<List<Tok>> Split(List<Tok> t)
    {
        var r = new List<List<Tok>>();
        int k = 0;
        if (k < t.Count && t[k].IsAny("CREATE", "ALTER"))
        {
            int j = k + 1;
            if (j + 1 < t.Count && t[j].Is("OR")) j += 2;
            if (j < t.Count && t[j].IsAny("PROC", "PROCEDURE", "FUNCTION", "VIEW", "TRIGGER"))
            {
                // As in SQL Server, these take the rest of the batch.
                var whole = t.Where(x => !x.IsOp(";") || x != t[^1]).ToList();
                r.Add(whole);
                return r;
            }
        }
        var cur = new List<Tok>();
        int depth = 0, cases = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.IsOp("(")) depth++;
            else if (x.IsOp(")")) depth--;
            if (depth == 0 && cases == 0)
            {
                if (x.IsOp(";")) { if (cur.Count > 0) r.Add(cur); cur = new(); continue; }
                if (x.Kind == K.Word && Starts.Contains(x.Text) && cur.Count > 0 && !Continues(cur, x, i + 1 < t.Count ? t[i + 1] : null))
                { r.Add(cur); cur = new(); }
            }
            if (x.Is("CASE")) cases++;
            else if (x.Is("END") && cases > 0) cases--;
            cur.Add(x);
        }
        if (cur.Count > 0) r.Add(cur);
        return r;
    }

    static bool Continues(List<Tok> cur, Tok x, Tok next)
    {
        var prev = cur[^1];
        var head = cur[0];
        string w = x.Upper;
        if (prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT") && w == "SELECT") return true;
        if (prev.IsAny("ON", "FOR", "AFTER", "OF", "INSTEAD") && w is "INSERT" or "UPDATE" or "DELETE" or "SELECT") return true;
        if (prev.IsAny("AS", "EXISTS", "IN", "ANY", "SOME")) return true;
        if (prev.IsOp(",")) return true;
        if (head.IsAny("GRANT", "REVOKE", "DENY")) return true;
        if (w == "SET" && prev.IsAny("DELETE", "UPDATE")) return true;
        if (w == "IF" && prev.IsAny("TABLE", "VIEW", "PROCEDURE", "PROC", "FUNCTION", "DATABASE", "INDEX", "TRIGGER", "USER", "SCHEMA", "COLUMN", "CONSTRAINT")) return true;
        if (head.Is("BEGIN") && cur.Count == 1 && w == "TRAN") return true;
        if (w is "CREATE" or "ALTER" or "DROP")
            return next == null || !(next.Kind == K.Word && ObjectKinds.Contains(next.Text)) || (head.Is("ALTER") && w != "CREATE" && next.IsAny("COLUMN", "CONSTRAINT", "INDEX"));
        if (w == "SELECT" && head.Is("INSERT") && !TopLevel(cur).Any(y => y.Is("VALUES") || y.Is("SELECT"))) return true;
        if (w is "SELECT" or "INSERT" or "UPDATE" or "DELETE" && head.Is("WITH") && !TopLevel(cur).Skip(1).Any(y => y.IsAny("SELECT", "INSERT", "UPDATE", "DELETE"))) return true;
        if (w == "SET" && head.Is("UPDATE") && !TopLevel(cur).Any(y => y.Is("SET"))) return true;
        if (w == "EXEC" || w == "EXECUTE") return head.Is("INSERT") && !TopLevel(cur).Any(y => y.Is("VALUES"));
        return false;
    }

    static IEnumerable<Tok> TopLevel(IList<Tok> t)
    {
        int d = 0;
        foreach (var x in t)
        {
            if (x.IsOp("(")) { d++; continue; }
            if (x.IsOp(")")) { d--; continue; }
            if (d == 0) yield return x;
        }
    }

    // ---------------- one statement ----------------

    static readonly HashSet<string> NoOpSets = new(StringComparer.OrdinalIgnoreCase)
    {
        "ANSI_NULLS", "QUOTED_IDENTIFIER", "ANSI_WARNINGS", "ANSI_PADDING", "ARITHABORT", "CONCAT_NULL_YIELDS_NULL", "XACT_ABORT",
        "DATEFORMAT", "DATEFIRST", "LANGUAGE", "LOCK_TIMEOUT", "IDENTITY_INSERT", "TEXTSIZE", "ROWCOUNT", "NUMERIC_ROUNDABORT",
        "ANSI_NULL_DFLT_ON", "ANSI_NULL_DFLT_OFF", "IMPLICIT_TRANSACTIONS", "FMTONLY", "NO_BROWSETABLE", "STATISTICS", "SHOWPLAN_ALL",
        "CURSOR_CLOSE_ON_COMMIT", "ANSI_DEFAULTS", "DEADLOCK_PRIORITY", "CONTEXT_INFO"
    };

    IEnumerable<Stmt> Statement(List<Tok> s)
    {
        var head = s[0];
        Tok at(int i) => i < s.Count ? s[i] : new Tok(K.Op, "");
        string NameAfter(int i) => i < s.Count && s[i].IsName ? s[i].Text : null;

        if (head.Is("BEGIN"))
        {
            if (at(1).IsAny("TRAN", "TRANSACTION", "DISTRIBUTED"))
                return One(new Stmt { Kind = StmtKind.BeginTran, Name = NameAfter(at(1).Is("DISTRIBUTED") ? 3 : 2) });
            return One(new Stmt { Kind = StmtKind.NoOp });
        }
        if (head.Is("END")) return One(new Stmt { Kind = StmtKind.NoOp });
        if (head.IsAny("COMMIT", "ROLLBACK"))
        {
            int i = at(1).IsAny("TRAN", "TRANSACTION", "WORK") ? 2 : 1;
            return One(new Stmt { Kind = head.Is("COMMIT") ? StmtKind.Commit : StmtKind.Rollback, Name = NameAfter(i) });
        }
        if (head.Is("SAVE")) return One(new Stmt { Kind = StmtKind.Save, Name = NameAfter(2) });
        if (head.Is("USE")) return One(new Stmt { Kind = StmtKind.Use, Name = NameAfter(1) });
        // PRINT sends nothing back here, whereas SQL Server returns its text to the client as an
        // informational message.
        if (head.Is("PRINT")) return One(new Stmt { Kind = StmtKind.NoOp });
        if (head.Is("SET") && at(1).Is("NOCOUNT")) return One(new Stmt { Kind = StmtKind.NoCount, On = at(2).Is("ON") });
        // These SET options are accepted and ignored. For example, SET ROWCOUNT 10 limits no rows
        // and SET XACT_ABORT ON rolls nothing back on an error, both of which SQL Server does.
        if (head.Is("SET") && at(1).Kind == K.Word && NoOpSets.Contains(at(1).Text)) return One(new Stmt { Kind = StmtKind.NoOp });
        if (head.Is("SET") && at(1).Is("TRANSACTION"))
            return One(Sql(s.Select(x => x.Is("SNAPSHOT") ? Tok.W("REPEATABLE READ") : x).ToList()));
        if (head.Is("DECLARE")) return One(Sql(Declare(s)));
        if (head.IsAny("EXEC", "EXECUTE")) return Exec(s);
        if (head.IsAny("IF", "WHILE", "ELSE", "RETURN", "BREAK", "CONTINUE"))
            throw new SqlError(156, "The stand-in takes " + head.Upper + " only inside a procedure or function body.");
        if (head.IsAny("CREATE", "ALTER", "DROP")) return Ddl(s);
        var st = Sql(Dml(s));
        st.IntColumns = IntColumns(StripSchema(s));
        return One(st);
    }

    /// <summary>The select-list positions that SQL Server answers as int: an int expression (IntExpr) and
    /// SUM/MIN/MAX/AVG of one (SUM(CASE … THEN 1 ELSE 0 END), SUM(DATEDIFF(DAY, …))), and a scalar
    /// subquery of one ((SELECT COUNT(*) FROM …)).</summary>
    static HashSet<int> IntColumns(List<Tok> s)
    {
        var r = new HashSet<int>();
        if (s.Count == 0 || !s[0].Is("SELECT")) return r;
        int p = 1, d = 0, end = s.Count;
        if (p < s.Count && s[p].IsAny("ALL", "DISTINCT")) p++;
        if (p < s.Count && s[p].Is("TOP")) p += 1 + TopCount(s, p + 1).Len;
        for (int i = p; i < s.Count; i++)
        {
            if (s[i].IsOp("(")) d++; else if (s[i].IsOp(")")) d--;
            else if (d == 0 && s[i].IsAny("FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION")) { end = i; break; }
        }
        var items = Lexer.SplitCommas(s.GetRange(p, end - p));
        for (int k = 0; k < items.Count; k++)
        {
            var it = items[k];
            if (it.Any(t => t.IsOp("*")) && it.Count <= 3) break;          // * : the positions after it are not known
            if (it.Count > 2 && it[1].IsOp("=")) it = it.Skip(2).ToList();
            if (it.Count > 2 && it[0].IsOp("(") && it[1].Is("SELECT"))
            {
                // A scalar subquery is typed as its one column: (SELECT COUNT(*) FROM …) is int.
                int q = Lexer.Match(it, 0);
                if ((q == it.Count - 1 || (q == it.Count - 2 && it[^1].IsName) || (q == it.Count - 3 && it[^2].Is("AS"))) && IntColumns(it.GetRange(1, q - 1)).Contains(0)) r.Add(k);
                continue;
            }
            if (it.Count < 3 || it[0].Kind != K.Word || !it[1].IsOp("(")) continue;
            int c = Lexer.Match(it, 1);
            if (!(c == it.Count - 1 || (c == it.Count - 2 && it[^1].IsName) || (c == it.Count - 3 && it[^2].Is("AS")))) continue;
            if (IntExpr(it.GetRange(0, c + 1)) || it[0].IsAny("SUM", "MIN", "MAX", "AVG") && IntExpr(it.GetRange(2, c - 2))) r.Add(k);
        }
        return r;
    }

    /// <summary>An int on SQL Server: an integer literal, COUNT, DATEDIFF, DATEPART, LEN or CHARINDEX, or a
    /// CASE whose THEN and ELSE branches are such (nested CASE too), in parentheses or not.</summary>
    static bool IntExpr(List<Tok> e)
    {
        if (e.Count == 0) return false;
        if (e[0].IsOp("(") && Lexer.Match(e, 0) == e.Count - 1) return IntExpr(e.GetRange(1, e.Count - 2));
        if (e.Count == 1) return e[0].Kind == K.Num && !e[0].Text.Contains('.');
        if (e[0].IsAny("COUNT", "DATEDIFF", "DATEPART", "LEN", "CHARINDEX")) return e[1].IsOp("(") && Lexer.Match(e, 1) == e.Count - 1;
        if (!e[0].Is("CASE") || !e[^1].Is("END")) return false;
        for (int i = 1, d = 0, from = -1; i < e.Count; i++)
        {
            if (e[i].IsOp("(") || e[i].Is("CASE")) d++;
            else if (d > 0 && (e[i].IsOp(")") || e[i].Is("END"))) d--;
            else if (d == 0 && e[i].IsAny("WHEN", "ELSE", "END"))
            {
                if (from > 0 && !IntExpr(e.GetRange(from, i - from))) return false;
                from = e[i].Is("ELSE") ? i + 1 : -1;
            }
            else if (d == 0 && e[i].Is("THEN")) from = i + 1;
        }
        return true;
    }

    static IEnumerable<Stmt> One(Stmt s) { yield return s; }
    static Stmt Sql(List<Tok> t) => new() { Kind = StmtKind.Sql, Toks = t };

    /// <summary>DECLARE @a INT = 1, @b VARCHAR(10) becomes SET @a = 1, @b = NULL (session variables).</summary>
    List<Tok> Declare(List<Tok> s)
    {
        // Declared variables become MariaDB session variables. The declared type is dropped, a
        // variable without = is set to NULL, and the value outlives the batch, while a SQL Server
        // variable is typed and lasts only for its batch.
        var r = new List<Tok> { Tok.W("SET") };
        foreach (var part in Lexer.SplitCommas(s.Skip(1).ToList()))
        {
            if (part.Count == 0 || part[0].Kind != K.Var) throw new SqlError(156, "DECLARE takes variables only.");
            if (part.Skip(1).Any(x => x.IsAny("TABLE", "CURSOR"))) throw new SqlError(156, "Table variables and cursors are not taken by the stand-in.");
            int eq = part.FindIndex(x => x.IsOp("="));
            if (r.Count > 1) r.Add(Tok.O(","));
            r.Add(part[0]); r.Add(Tok.O("="));
            if (eq > 0) r.AddRange(Expr(part.Skip(eq + 1).ToList())); else r.Add(Tok.W("NULL"));
        }
        return r;
    }

    // ---------------- DML ----------------

    /// <summary>The rules for a statement that reads or writes rows.</summary>
    public List<Tok> Dml(List<Tok> s)
    {
        s = StripSchema(s);
        s = Hints(s);
        s = ExpandTvfs(s, 0);
        s = UpdateFrom(s);
        s = Selects(s);
        return Expr(s);
    }

    /// <summary>The expression rules: + between strings, then functions, types and variables.</summary>
    List<Tok> Expr(List<Tok> s) { Aliases(s); return Funcs(Concat(s)); }

    /// <summary>dbo.X and [dbo].X become X; master..X becomes X; db..X becomes db.X.</summary>
    static List<Tok> StripSchema(List<Tok> s)
    {
        var r = new List<Tok>();
        for (int i = 0; i < s.Count; i++)
        {
            var x = s[i];
            if (x.IsName && x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < s.Count && s[i + 1].IsOp(".") && s[i + 2].IsName)
            { i++; continue; }
            if (x.IsName && i + 3 < s.Count && s[i + 1].IsOp(".") && s[i + 2].IsOp(".") && s[i + 3].IsName)
            {
                // master..X loses its database and so names X in the current database, whereas SQL
                // Server reads X from master.
                if (!x.Text.Equals("master", StringComparison.OrdinalIgnoreCase)) { r.Add(x); r.Add(Tok.O(".")); }
                i += 2; continue;
            }
            r.Add(x);
        }
        return r;
    }

    static readonly HashSet<string> HintWords = new(StringComparer.OrdinalIgnoreCase)
    {
        "NOLOCK", "READUNCOMMITTED", "READCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX",
        "XLOCK", "PAGLOCK", "NOWAIT", "SERIALIZABLE", "REPEATABLEREAD", "NOEXPAND", "FASTFIRSTROW"
    };

    /// <summary>Table hints go: WITH (NOLOCK), (NOLOCK), (NoLock, ROWLOCK)…</summary>
    static List<Tok> Hints(List<Tok> s)
    {
        // Hints are removed rather than applied, so NOLOCK, UPDLOCK, HOLDLOCK and the rest leave
        // MariaDB's default reading and locking in place of what SQL Server would do.
        var r = new List<Tok>();
        for (int i = 0; i < s.Count; i++)
        {
            int open = s[i].Is("WITH") && i + 1 < s.Count && s[i + 1].IsOp("(") ? i + 1 : s[i].IsOp("(") && i > 0 && s[i - 1].IsName ? i : -1;
            if (open >= 0 && open + 1 < s.Count && s[open + 1].Kind == K.Word && HintWords.Contains(s[open + 1].Text))
            {
                int close = Lexer.Match(s, open);
                if (s.Skip(open + 1).Take(close - open - 1).All(x => x.IsOp(",") || (x.Kind == K.Word && HintWords.Contains(x.Text))))
                { i = close; continue; }
            }
            r.Add(s[i]);
        }
        return r;
    }

    /// <summary>An inline table-valued function in FROM becomes its SELECT, the arguments put in for its parameters.</summary>
    List<Tok> ExpandTvfs(List<Tok> s, int level)
    {
        if (_cat == null || level > 8) return s;
        var r = new List<Tok>();
        bool any = false;
        for (int i = 0; i < s.Count; i++)
        {
            var x = s[i];
            if (x.IsName && i + 1 < s.Count && s[i + 1].IsOp("(") && i > 0 && (s[i - 1].IsAny("FROM", "JOIN", "APPLY") || s[i - 1].IsOp(",")) && _cat.Tvf(x.Text) is { } f)
            {
                int close = Lexer.Match(s, i + 1);
                var args = Lexer.SplitCommas(s.GetRange(i + 2, close - i - 2));
                var body = Lexer.Lex(f.Body);
                var map = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
                for (int p = 0; p < f.Params.Count; p++)
                    map[f.Params[p]] = p < args.Count ? args[p] : new List<Tok> { Tok.W("NULL") };
                r.Add(Tok.O("("));
                foreach (var b in body)
                    if (b.Kind == K.Var && map.TryGetValue(b.Text, out var a)) { r.Add(Tok.O("(")); r.AddRange(a); r.Add(Tok.O(")")); }
                    else r.Add(b);
                r.Add(Tok.O(")"));
                var after = close + 1 < s.Count ? s[close + 1] : null;
                if (after == null || !(after.Is("AS") || (after.IsName && !Keywords.Contains(after.Text)))) { r.Add(Tok.W("AS")); r.Add(new Tok(K.Ident, x.Text)); }
                i = close; any = true;
                continue;
            }
            r.Add(x);
        }
        return any ? ExpandTvfs(Hints(StripSchema(r)), level + 1) : r;
    }

    /// <summary>UPDATE a SET … FROM t a JOIN … WHERE … becomes UPDATE t a JOIN … SET … WHERE ….</summary>
    static List<Tok> UpdateFrom(List<Tok> s)
    {
        if (s.Count == 0 || !s[0].Is("UPDATE")) return s;
        int d = 0, set = -1, from = -1, where = s.Count;
        for (int i = 0; i < s.Count; i++)
        {
            if (s[i].IsOp("(")) d++; else if (s[i].IsOp(")")) d--;
            else if (d == 0 && set < 0 && s[i].Is("SET")) set = i;
            else if (d == 0 && set > 0 && from < 0 && s[i].Is("FROM")) from = i;
            else if (d == 0 && from > 0 && s[i].Is("WHERE")) { where = i; break; }
        }
        if (set < 0 || from < 0) return s;
        var r = new List<Tok> { s[0] };
        r.AddRange(s.GetRange(from + 1, where - from - 1));
        r.AddRange(s.GetRange(set, from - set));
        r.AddRange(s.Skip(where));
        return r;
    }

    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "AS", "FROM", "WHERE", "AND", "OR", "NOT", "THEN", "ELSE", "WHEN", "END", "ON", "IS", "IN", "LIKE", "BETWEEN", "ORDER", "GROUP",
        "BY", "HAVING", "UNION", "ALL", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "CROSS", "FULL", "SELECT", "SET", "VALUES", "INTO",
        "LIMIT", "DISTINCT", "TOP", "ESCAPE", "ASC", "DESC", "EXISTS", "RETURN", "WITH", "INSERT", "UPDATE", "DELETE", "DECLARE",
        "CASE", "EXCEPT", "INTERSECT", "OVER", "PARTITION", "APPLY", "OUTPUT", "COLLATE", "USING", "OPTION", "FOR"
    };

    // ---------------- SELECT lists, TOP ----------------

    /// <summary>In every SELECT: TOP n becomes LIMIT n, name = expr becomes expr AS name, @v = expr becomes INTO @v,
    /// and a bare * after other columns is qualified with the first table of FROM.</summary>
    List<Tok> Selects(List<Tok> s, bool inList = false)
    {
        // Inner groups first.
        var t = new List<Tok>();
        for (int i = 0; i < s.Count; i++)
        {
            if (s[i].IsOp("("))
            {
                int c = Lexer.Match(s, i);
                bool list = i > 0 && s[i - 1].IsAny("IN", "ANY", "SOME", "ALL");
                t.Add(s[i]); t.AddRange(Selects(s.GetRange(i + 1, c - i - 1), list)); t.Add(s[c]);
                i = c; continue;
            }
            t.Add(s[i]);
        }
        // UPDATE TOP (n) / DELETE TOP (n)
        if (t.Count > 2 && t[0].IsAny("UPDATE", "DELETE") && t[1].Is("TOP"))
        {
            var (n, len) = TopCount(t, 2);
            t.RemoveRange(1, 1 + len);
            if (n != null) { t.Add(Tok.W("LIMIT")); t.AddRange(n); }
        }
        for (int i = t.Count - 1; i >= 0; i--)
            if (t[i].Is("SELECT")) t = OneSelect(t, i);
        // MariaDB takes no LIMIT in an IN (…) subquery, but does in a derived table inside it.
        if (inList && t.Count > 0 && t[0].Is("SELECT") && TopLevel(t).Any(x => x.Is("LIMIT")))
            t = Cat("SELECT * FROM (", t, ") AS __in");
        return t;
    }

    static (List<Tok> Count, int Len) TopCount(List<Tok> t, int at)
    {
        List<Tok> n; int p = at;
        if (t[p].IsOp("(")) { int c = Lexer.Match(t, p); n = t.GetRange(p + 1, c - p - 1); p = c + 1; }
        else { n = new List<Tok> { t[p] }; p++; }
        bool percent = false;
        if (p < t.Count && t[p].Is("PERCENT")) { percent = true; p++; }
        if (p + 1 < t.Count && t[p].Is("WITH") && t[p + 1].Is("TIES")) p += 2;
        // TOP n PERCENT gives no LIMIT, so every row comes back, and WITH TIES is skipped, so rows
        // tied with the last one are not added, unlike SQL Server, which honours both.
        return (percent ? null : n, p - at);
    }

    List<Tok> OneSelect(List<Tok> t, int sel)
    {
        // The extent of this SELECT at its level.
        int d = 0, end = t.Count, listEnd = -1;
        for (int i = sel + 1; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) { d++; continue; }
            if (t[i].IsOp(")")) { if (d == 0) { end = i; break; } d--; continue; }
            if (d != 0) continue;
            if (t[i].IsAny("UNION", "EXCEPT", "INTERSECT", "SELECT") || t[i].IsOp(";")) { end = i; break; }
            if (listEnd < 0 && t[i].IsAny("FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "OPTION", "FOR")) listEnd = i;
        }
        if (listEnd < 0) listEnd = end;
        int p = sel + 1;
        var head = new List<Tok> { t[sel] };
        if (p < listEnd && t[p].IsAny("ALL", "DISTINCT")) head.Add(t[p++]);
        List<Tok> limit = null;
        if (p < listEnd && t[p].Is("TOP")) { var (n, len) = TopCount(t, p + 1); limit = n; p += 1 + len; }
        var items = Lexer.SplitCommas(t.GetRange(p, listEnd - p));
        var vars = new List<Tok>();
        for (int k = 0; k < items.Count; k++)
        {
            var it = items[k];
            if (it.Count > 2 && it[1].IsOp("=") && it[0].Kind == K.Var)
            { vars.Add(it[0]); items[k] = it.Skip(2).ToList(); continue; }
            if (it.Count > 2 && it[1].IsOp("=") && (it[0].Kind == K.Ident || it[0].Kind == K.Str || (it[0].Kind == K.Word && !Keywords.Contains(it[0].Text))))
            {
                var e = it.Skip(2).ToList();
                e.Add(Tok.W("AS")); e.Add(new Tok(K.Ident, it[0].Kind == K.Str ? Unquote(it[0].Text) : it[0].Text));
                items[k] = e; continue;
            }
            if (k > 0 && it.Count == 1 && it[0].IsOp("*") && FirstTable(t, listEnd, end) is { } tab)
                items[k] = new List<Tok> { tab, Tok.O("."), Tok.O("*") };
        }
        var r = t.Take(sel).ToList();
        bool wrap = limit != null && end < t.Count && t[end].IsAny("UNION", "EXCEPT", "INTERSECT");
        if (wrap) r.Add(Tok.O("("));
        r.AddRange(head);
        r.AddRange(Lexer.JoinCommas(items));
        if (vars.Count > 0) { r.Add(Tok.W("INTO")); r.AddRange(Lexer.JoinCommas(vars.Select(v => new List<Tok> { v }))); }
        r.AddRange(t.GetRange(listEnd, end - listEnd));
        if (limit != null) { r.Add(Tok.W("LIMIT")); r.AddRange(limit); }
        if (wrap) r.Add(Tok.O(")"));
        r.AddRange(t.Skip(end));
        return r;
    }

    static string Unquote(string s) { if (s.StartsWith("N", StringComparison.OrdinalIgnoreCase)) s = s[1..]; return s[1..^1].Replace("''", "'"); }

    static Tok FirstTable(List<Tok> t, int from, int end)
    {
        if (from >= end || !t[from].Is("FROM")) return null;
        int p = from + 1;
        Tok name = null;
        if (p < end && t[p].IsOp("(")) { p = Lexer.Match(t, p) + 1; }
        else { while (p < end && t[p].IsName) { name = t[p++]; if (p < end && t[p].IsOp(".")) p++; else break; } }
        if (p < end && t[p].Is("AS")) p++;
        if (p < end && t[p].IsName && !Keywords.Contains(t[p].Text) && !t[p].IsAny("WHERE", "LEFT", "RIGHT", "JOIN", "INNER")) return t[p];
        return name;
    }
}
