// A stand-in for SQL Server, for running the project here (see README): the expression rules of the
// rewriter: + between strings, and the T-SQL functions, variables and types that MariaDB spells otherwise.
namespace SqlServerStandIn;

sealed partial class Rewriter
{
    sealed class Item
    {
        public List<Tok> T = new();
        public bool Str, Boundary, Plus;
    }

    static readonly HashSet<string> StringFuncs = new(StringComparer.OrdinalIgnoreCase)
    {
        "SUBSTRING", "LEFT", "RIGHT", "UPPER", "LOWER", "LTRIM", "RTRIM", "REPLACE", "STR", "CHAR", "NCHAR", "SPACE", "REPLICATE",
        "QUOTENAME", "DATENAME", "CONCAT", "FORMAT", "STUFF", "REVERSE", "TRIM"
    };
    static readonly HashSet<string> CharTypes = new(StringComparer.OrdinalIgnoreCase) { "VARCHAR", "NVARCHAR", "CHAR", "NCHAR", "TEXT", "NTEXT", "SYSNAME" };
    static readonly HashSet<string> BoundaryOps = new() { ",", "=", "<", ">", "<=", ">=", "<>", "!=", "!<", "!>", ";", ":=" };

    static List<Tok> Lex(string s) => Lexer.Lex(s);

    static List<Tok> Cat(params object[] parts)
    {
        var r = new List<Tok>();
        foreach (var p in parts)
            switch (p)
            {
                case string s: r.AddRange(Lex(s)); break;
                case Tok t: r.Add(t); break;
                case IEnumerable<Tok> l: r.AddRange(l); break;
            }
        return r;
    }

    // ---------------- + between strings ----------------

    /// <summary>a + 'x' + b, where any operand is a string, becomes CONCAT(a, 'x', b).</summary>
    List<Tok> Concat(List<Tok> s) => Emit(Items(s));

    List<Item> Items(List<Tok> s)
    {
        var r = new List<Item>();
        for (int i = 0; i < s.Count; i++)
        {
            var x = s[i];
            var it = new Item();
            if (x.Kind == K.Word && i + 1 < s.Count && s[i + 1].IsOp("(") && (!Keywords.Contains(x.Text) || x.IsAny("LEFT", "RIGHT")))
            {
                int c = Lexer.Match(s, i + 1);
                var raw = s.GetRange(i + 2, c - i - 2);
                it.T = Cat(x, "(", Concat(raw), ")");
                it.Str = StringCall(x.Text, raw);
                i = c;
            }
            else if (x.IsOp("("))
            {
                int c = Lexer.Match(s, i);
                var ii = Items(s.GetRange(i + 1, c - i - 1));
                it.T = Cat("(", Emit(ii), ")");
                it.Str = ii.Any(y => y.Str) && !ii.Any(y => y.Boundary);
                i = c;
            }
            else if (x.Is("CASE"))
            {
                int c = CaseEnd(s, i);
                var inner = Concat(s.GetRange(i + 1, c - i - 1));
                it.T = Cat(x, inner, s[c]);
                var top = Items(inner);
                for (int k = 0; k + 1 < top.Count; k++)
                    if (top[k].T.Count == 1 && top[k].T[0].IsAny("THEN", "ELSE") && top[k + 1].Str) it.Str = true;
                i = c;
            }
            else
            {
                it.T.Add(x);
                it.Str = x.Kind == K.Str;
                it.Plus = x.IsOp("+");
                it.Boundary = (x.Kind == K.Op && BoundaryOps.Contains(x.Text)) || (x.Kind == K.Word && Keywords.Contains(x.Text));
            }
            r.Add(it);
        }
        return r;
    }

    static int CaseEnd(List<Tok> s, int at)
    {
        int n = 0;
        for (int i = at; i < s.Count; i++)
        {
            if (s[i].Is("CASE")) n++;
            else if (s[i].Is("END") && --n == 0) return i;
        }
        throw new SqlError(102, "Incorrect syntax: CASE without END.");
    }

    bool Stringy(List<Tok> expr) { var ii = Items(expr); return ii.Any(i => i.Str) && !ii.Any(i => i.Boundary); }

    bool StringCall(string name, List<Tok> inner)
    {
        if (StringFuncs.Contains(name)) return true;
        var args = Lexer.SplitCommas(inner);
        string n = name.ToUpperInvariant();
        if (n is "CONVERT" or "TRY_CONVERT") return args.Count > 0 && args[0].Count > 0 && CharTypes.Contains(args[0][0].Text);
        if (n is "CAST" or "TRY_CAST")
        {
            int a = inner.FindLastIndex(t => t.Is("AS"));
            return a >= 0 && a + 1 < inner.Count && CharTypes.Contains(inner[a + 1].Text);
        }
        if (n is "ISNULL" or "IFNULL" or "COALESCE" or "NULLIF" or "IIF") return args.Any(Stringy);
        return false;
    }

    List<Tok> Emit(List<Item> items)
    {
        var r = new List<Tok>();
        var chain = new List<List<Item>>();
        var cur = new List<Item>();
        void Flush()
        {
            if (chain.Count > 0)
            {
                chain.Add(cur);
                // Any string operand turns the whole + chain into CONCAT, so 1 + '2' gives '12' in
                // this stub, while SQL Server converts '2' to int by type precedence and gives 3.
                if (chain.Any(op => op.Any(i => i.Str)) || chain.Any(TextColumn))
                {
                    r.Add(Tok.W("CONCAT")); r.Add(Tok.O("("));
                    for (int k = 0; k < chain.Count; k++) { if (k > 0) r.Add(Tok.O(",")); foreach (var i in chain[k]) r.AddRange(i.T); }
                    r.Add(Tok.O(")"));
                }
                else
                    for (int k = 0; k < chain.Count; k++) { if (k > 0) r.Add(Tok.O("+")); foreach (var i in chain[k]) r.AddRange(i.T); }
            }
            else foreach (var i in cur) r.AddRange(i.T);
            chain = new(); cur = new();
        }
        foreach (var it in items)
        {
            if (it.Plus && cur.Count > 0) { chain.Add(cur); cur = new(); continue; }
            if (it.Boundary) { Flush(); r.AddRange(it.T); continue; }
            cur.Add(it);
        }
        Flush();
        return r;
    }

    /// <summary>The tables of a statement by alias (and by name), for the column types that + needs.</summary>
    Dictionary<string, string> _aliases = new(StringComparer.OrdinalIgnoreCase);

    void Aliases(List<Tok> s)
    {
        _aliases = new(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < s.Count; i++)
        {
            if (!(s[i].IsAny("FROM", "JOIN", "UPDATE", "INTO") || (s[i].IsOp(",") && _aliases.Count > 0))) continue;
            int p = i + 1;
            if (!s[p].IsName || Keywords.Contains(s[p].Text)) continue;
            while (p + 2 < s.Count && s[p + 1].IsOp(".") && s[p + 2].IsName) p += 2;
            var table = s[p].Text;
            _aliases[table] = table;
            int a = p + 1;
            if (a < s.Count && s[a].Is("AS")) a++;
            if (a < s.Count && s[a].IsName && !Keywords.Contains(s[a].Text)) _aliases[s[a].Text] = table;
        }
    }

    /// <summary>An operand that is a column of a character type, as the database says.</summary>
    bool TextColumn(List<Item> op)
    {
        if (_cat == null) return false;
        var t = op.SelectMany(i => i.T).ToList();
        if (t.Count == 1 && t[0].IsName && !Keywords.Contains(t[0].Text))
            return _aliases.Values.Distinct(StringComparer.OrdinalIgnoreCase).Any(tab => _cat.TextColumn(tab, t[0].Text));
        if (t.Count == 3 && t[0].IsName && t[1].IsOp(".") && t[2].IsName && _aliases.TryGetValue(t[0].Text, out var table))
            return _cat.TextColumn(table, t[2].Text);
        return false;
    }

    // ---------------- functions and variables ----------------

    static readonly Dictionary<string, string> Styles = new()
    {
        ["1"] = "%m/%d/%y", ["101"] = "%m/%d/%Y", ["2"] = "%y.%m.%d", ["102"] = "%Y.%m.%d", ["3"] = "%d/%m/%y", ["103"] = "%d/%m/%Y",
        ["4"] = "%d.%m.%y", ["104"] = "%d.%m.%Y", ["5"] = "%d-%m-%y", ["105"] = "%d-%m-%Y", ["8"] = "%H:%i:%s", ["108"] = "%H:%i:%s",
        ["10"] = "%m-%d-%y", ["110"] = "%m-%d-%Y", ["11"] = "%y/%m/%d", ["111"] = "%Y/%m/%d", ["12"] = "%y%m%d", ["112"] = "%Y%m%d",
        ["20"] = "%Y-%m-%d %H:%i:%s", ["120"] = "%Y-%m-%d %H:%i:%s", ["21"] = "%Y-%m-%d %H:%i:%s.%f", ["121"] = "%Y-%m-%d %H:%i:%s.%f",
        ["23"] = "%Y-%m-%d", ["126"] = "%Y-%m-%dT%H:%i:%s.%f", ["114"] = "%H:%i:%s:%f"
    };

    List<Tok> Funcs(List<Tok> s)
    {
        var r = new List<Tok>();
        for (int i = 0; i < s.Count; i++)
        {
            var x = s[i];
            if (x.Kind == K.Word && i + 1 < s.Count && s[i + 1].IsOp("("))
            {
                int c = Lexer.Match(s, i + 1);
                r.AddRange(Call(x, Funcs(s.GetRange(i + 2, c - i - 2))));
                i = c; continue;
            }
            if (x.IsOp("("))
            {
                int c = Lexer.Match(s, i);
                r.Add(x); r.AddRange(Funcs(s.GetRange(i + 1, c - i - 1))); r.Add(s[c]);
                i = c; continue;
            }
            if (x.Kind == K.Var && x.Text.StartsWith("@@"))
            {
                switch (x.Upper)
                {
                    case "@@SPID": r.AddRange(Lex("CONNECTION_ID()")); continue;
                    case "@@VERSION": r.AddRange(Lex("VERSION()")); continue;
                    case "@@SERVERNAME": r.AddRange(Lex("@@hostname")); continue;
                    // @@DATEFIRST is always 7 here, and SET DATEFIRST is dropped as a no-op; on
                    // SQL Server it follows SET DATEFIRST and the session language.
                    case "@@DATEFIRST": r.Add(new Tok(K.Num, "7")); continue;
                }
            }
            r.Add(x);
        }
        return r;
    }

    List<Tok> Call(Tok name, List<Tok> inner)
    {
        var a = Lexer.SplitCommas(inner);
        List<Tok> Arg(int i) => i < a.Count ? a[i] : throw new SqlError(174, "The " + name.Upper + " function requires more arguments.");
        switch (name.Upper)
        {
            case "ISNULL": return Cat("IFNULL(", inner, ")");
            case "GETDATE": case "CURRENT_TIMESTAMP": return Lex("NOW(3)");
            case "GETUTCDATE": return Lex("UTC_TIMESTAMP(3)");
            case "SYSDATETIME": return Lex("NOW(6)");
            case "SYSUTCDATETIME": return Lex("UTC_TIMESTAMP(6)");
            case "NEWID": return Lex("UUID()");
            case "LEN": return Cat("CHAR_LENGTH(RTRIM(", inner, "))");
            // LENGTH counts bytes in MariaDB's character set, so DATALENGTH(N'abc') gives 3 here,
            // where SQL Server stores nvarchar in two bytes a character and gives 6.
            case "DATALENGTH": return Cat("LENGTH(", inner, ")");
            case "CHARINDEX": return Cat("LOCATE(", inner, ")");
            case "REPLICATE": return Cat("REPEAT(", inner, ")");
            case "IIF": return Cat("IF(", inner, ")");
            // Only plain digits with an optional sign and decimal point count as numeric here; SQL
            // Server's ISNUMERIC also returns 1 for forms such as '1e5' or '$'.
            case "ISNUMERIC": return Cat("IFNULL((", inner, ") REGEXP '^ *[-+]?[0-9]*[.]?[0-9]+ *$', 0)");
            // The argument is ignored, so IDENT_CURRENT gives this connection's last inserted id
            // here, while SQL Server gives the last identity value of the named table from any
            // session.
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return new List<Tok> { new(K.Var, "@@IDENTITY") };
            case "DB_NAME": return Lex("DATABASE()");
            case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": return Lex("CURRENT_USER()");
            case "EOMONTH": return Cat("LAST_DAY(", inner, ")");
            case "ROUND":
                if (a.Count == 3 && !(a[2].Count == 1 && a[2][0].Text == "0")) return Cat("TRUNCATE(", a[0], ",", a[1], ")");
                break;
            case "DATEADD": return DateAdd(Part(Arg(0)), Arg(1), Arg(2));
            case "DATEDIFF": return DateDiff(Part(Arg(0)), Arg(1), Arg(2));
            case "DATEPART": return DatePart(Part(Arg(0)), Arg(1));
            case "DATENAME":
                return Part(Arg(0)) switch
                {
                    "MONTH" => Cat("MONTHNAME(", Arg(1), ")"),
                    "WEEKDAY" => Cat("DAYNAME(", Arg(1), ")"),
                    var p => Cat("CAST(", DatePart(p, Arg(1)), "AS CHAR)")
                };
            // The TRY_ forms are handled exactly as CONVERT and CAST, so a value that cannot be
            // converted gives whatever MariaDB's CAST gives, not the NULL that SQL Server's
            // TRY_CONVERT and TRY_CAST return.
            case "CONVERT": case "TRY_CONVERT":
                return Convert(Arg(0), Arg(1), a.Count > 2 ? Arg(2) : null);
            case "CAST": case "TRY_CAST":
                {
                    int at = inner.FindLastIndex(t => t.Is("AS"));
                    if (at > 0) return Convert(inner.Skip(at + 1).ToList(), inner.Take(at).ToList(), null);
                    break;
                }
        }
        return Cat(name, "(", inner, ")");
    }

    static string Part(List<Tok> p)
    {
        var w = p.Count == 1 ? (p[0].Kind == K.Str ? Unquote(p[0].Text) : p[0].Text).ToUpperInvariant() : "";
        return w switch
        {
            "YEAR" or "YY" or "YYYY" => "YEAR",
            "QUARTER" or "QQ" or "Q" => "QUARTER",
            "MONTH" or "MM" or "M" => "MONTH",
            "DAYOFYEAR" or "DY" or "Y" => "DAYOFYEAR",
            "DAY" or "DD" or "D" => "DAY",
            "WEEK" or "WK" or "WW" => "WEEK",
            "WEEKDAY" or "DW" or "W" => "WEEKDAY",
            "HOUR" or "HH" => "HOUR",
            "MINUTE" or "MI" or "N" => "MINUTE",
            "SECOND" or "SS" or "S" => "SECOND",
            "MILLISECOND" or "MS" => "MILLISECOND",
            _ => throw new SqlError(155, "'" + w + "' is not a recognized date part.")
        };
    }

    static List<Tok> DateAdd(string part, List<Tok> n, List<Tok> d) => part switch
    {
        "DAYOFYEAR" or "WEEKDAY" => Cat("DATE_ADD(", d, ", INTERVAL (", n, ") DAY)"),
        "MILLISECOND" => Cat("DATE_ADD(", d, ", INTERVAL (", n, ") * 1000 MICROSECOND)"),
        _ => Cat("DATE_ADD(", d, ", INTERVAL (", n, ") " + part + ")")
    };

    /// <summary>DATEDIFF counts the boundaries crossed, as SQL Server does.</summary>
    static List<Tok> DateDiff(string part, List<Tok> a, List<Tok> b)
    {
        List<Tok> Trunc(List<Tok> d, string fmt) => Cat("DATE_FORMAT(", d, ", '" + fmt + "')");
        return part switch
        {
            "YEAR" => Cat("(YEAR(", b, ") - YEAR(", a, "))"),
            "QUARTER" => Cat("((YEAR(", b, ") * 4 + QUARTER(", b, ")) - (YEAR(", a, ") * 4 + QUARTER(", a, ")))"),
            "MONTH" => Cat("((YEAR(", b, ") * 12 + MONTH(", b, ")) - (YEAR(", a, ") * 12 + MONTH(", a, ")))"),
            "DAY" or "DAYOFYEAR" or "WEEKDAY" => Cat("DATEDIFF(", b, ",", a, ")"),
            "WEEK" => Cat("(((TO_DAYS(", b, ") - DAYOFWEEK(", b, ")) - (TO_DAYS(", a, ") - DAYOFWEEK(", a, "))) DIV 7)"),
            "HOUR" => Cat("TIMESTAMPDIFF(HOUR,", Trunc(a, "%Y-%m-%d %H:00:00"), ",", Trunc(b, "%Y-%m-%d %H:00:00"), ")"),
            "MINUTE" => Cat("TIMESTAMPDIFF(MINUTE,", Trunc(a, "%Y-%m-%d %H:%i:00"), ",", Trunc(b, "%Y-%m-%d %H:%i:00"), ")"),
            "SECOND" => Cat("TIMESTAMPDIFF(SECOND,", Trunc(a, "%Y-%m-%d %H:%i:%s"), ",", Trunc(b, "%Y-%m-%d %H:%i:%s"), ")"),
            _ => Cat("(TIMESTAMPDIFF(MICROSECOND,", a, ",", b, ") DIV 1000)")
        };
    }

    static List<Tok> DatePart(string part, List<Tok> d) => part switch
    {
        "WEEKDAY" => Cat("DAYOFWEEK(", d, ")"),
        "WEEK" => Cat("((DAYOFYEAR(", d, ") + DAYOFWEEK(MAKEDATE(YEAR(", d, "), 1)) - 2) DIV 7 + 1)"),
        "MILLISECOND" => Cat("(MICROSECOND(", d, ") DIV 1000)"),
        _ => Cat(part + "(", d, ")")
    };

    /// <summary>CONVERT(type, e[, style]) and CAST(e AS type) in MariaDB's terms; a style gives DATE_FORMAT or STR_TO_DATE.</summary>
    static List<Tok> Convert(List<Tok> type, List<Tok> e, List<Tok> style)
    {
        var (cast, kind, len) = CastType(type);
        string fmt = null;
        if (style != null && style.Count == 1 && !Styles.TryGetValue(style[0].Text, out fmt)) fmt = null;
        if (kind == 'c' && fmt != null)
        {
            // %f writes six fractional digits, so styles 21, 121 and 114 show microseconds here,
            // where SQL Server writes three digits of milliseconds for a datetime value.
            var f = Cat("DATE_FORMAT(", e, ", '" + fmt + "')");
            return len != null && type.Count > 2 ? Cat("LEFT(", f, "," + len + ")") : f;
        }
        if (kind == 'd')
        {
            // A date written out with a style and read back: STR_TO_DATE with the same format.
            int df = e.FindIndex(x => x.Is("DATE_FORMAT"));
            if (fmt == null && df >= 0 && df <= 2 && e[Lexer.Match(e, df + 1) - 1] is { Kind: K.Str } ft) fmt = Unquote(ft.Text);
            if (fmt != null) return Cat("STR_TO_DATE(", e, ", '" + fmt + "')");
        }
        return Cat("CAST(", e, "AS", cast, ")");
    }

    /// <summary>A T-SQL type as a MariaDB CAST type; kind c = characters, d = date/time, n = number, b = binary.</summary>
    static (List<Tok> Cast, char Kind, string Len) CastType(List<Tok> type)
    {
        string w = type.Count > 0 ? type[0].Text.ToUpperInvariant() : "";
        string len = type.Count > 2 && type[1].IsOp("(") && type[2].Kind == K.Num ? type[2].Text : null;
        var args = type.Count > 2 && type[1].IsOp("(") ? type.Skip(1).ToList() : new List<Tok>();
        switch (w)
        {
            case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "SYSNAME":
                len ??= type.Count > 2 ? null : "30";
                return (len != null ? Lex("CHAR(" + len + ")") : Lex("CHAR"), 'c', len);
            case "TEXT": case "NTEXT": case "XML": return (Lex("CHAR"), 'c', null);
            // SIGNED keeps the whole value: CAST(5 AS BIT) gives 5 here, not 1, and CAST(300 AS
            // TINYINT) gives 300 where SQL Server reports an arithmetic overflow.
            case "INT": case "INTEGER": case "SMALLINT": case "TINYINT": case "BIGINT": case "BIT": return (Lex("SIGNED"), 'n', null);
            case "DECIMAL": case "NUMERIC": return (args.Count > 0 ? Cat("DECIMAL", args) : Lex("DECIMAL(18,0)"), 'n', null);
            case "MONEY": return (Lex("DECIMAL(19,4)"), 'n', null);
            case "SMALLMONEY": return (Lex("DECIMAL(10,4)"), 'n', null);
            case "FLOAT": case "REAL": return (Lex("DOUBLE"), 'n', null);
            case "DATETIME": case "SMALLDATETIME": return (Lex("DATETIME(3)"), 'd', null);
            // The offset is lost, since DATETIMEOFFSET becomes a plain DATETIME(6) here, while SQL
            // Server keeps the time-zone offset with the value.
            case "DATETIME2": case "DATETIMEOFFSET": return (Lex("DATETIME(6)"), 'd', null);
            case "DATE": return (Lex("DATE"), 'd', null);
            case "TIME": return (Lex("TIME(6)"), 'd', null);
            case "UNIQUEIDENTIFIER": return (Lex("CHAR(36)"), 'c', null);
            case "VARBINARY": case "BINARY": case "IMAGE": return (Lex("BINARY"), 'b', null);
        }
        throw new SqlError(243, "Type " + w + " is not a defined system type.");
    }
}
