// A stand-in for SQL Server, for running the project here (see README): the rewriter's rules for
// definitions (tables, indexes, views, functions, procedures, logins) and for EXEC.
namespace SqlServerStandIn;

sealed partial class Rewriter
{
    IEnumerable<Stmt> Ddl(List<Tok> s)
    {
        s = StripSchema(s);
        bool create = s[0].Is("CREATE"), alter = s[0].Is("ALTER");
        int k = 1;
        bool orAlter = false;
        if (k + 1 < s.Count && s[k].Is("OR")) { orAlter = true; k += 2; }
        var what = k < s.Count ? s[k].Upper : "";
        switch (what)
        {
            case "DATABASE":
                if (create) return One(new Stmt { Kind = StmtKind.CreateDb, Name = s[k + 1].Text });
                return One(Sql(s));
            case "LOGIN":
                {
                    var user = Account(s[k + 1].Text);
                    // DROP LOGIN of an unknown login passes here through IF EXISTS, where SQL
                    // Server raises an error, and ALTER LOGIN keeps none of its options, so a new
                    // password or DISABLE is not applied.
                    if (!create) return One(Sql(Cat((alter ? "ALTER" : "DROP") + " USER " + (alter ? "" : "IF EXISTS "), user)));
                    int pw = s.FindIndex(t => t.Is("PASSWORD"));
                    var p = pw > 0 && pw + 2 < s.Count ? s[pw + 2] : new Tok(K.Str, "''");
                    // A login made without PASSWORD gets an empty password, and creating one that
                    // already exists passes through IF NOT EXISTS, where SQL Server raises an
                    // error.
                    return One(Sql(Cat("CREATE USER IF NOT EXISTS", user, "IDENTIFIED BY", new Tok(K.Str, "'" + Unquote(p.Text).Replace("'", "''") + "'"))));
                }
            // Users, schemas and statistics are not made, changed or dropped here, where SQL
            // Server would act on them.
            case "USER": case "SCHEMA": case "STATISTICS": return One(new Stmt { Kind = StmtKind.NoOp });
            case "TABLE":
                if (create) return One(Sql(CreateTable(s)));
                if (alter) return AlterTable(s);
                return One(Sql(s));
            case "UNIQUE": case "CLUSTERED": case "NONCLUSTERED": case "INDEX":
                return One(Sql(Index(s)));
            case "VIEW":
                if (s[0].Is("DROP")) return One(Sql(s));
                {
                    int a = s.FindIndex(t => t.Is("AS"));
                    var head = Cat("CREATE OR REPLACE VIEW", s.GetRange(k + 1, a - k - 1).Where(t => !t.IsAny("WITH", "SCHEMABINDING", "VIEW_METADATA", "ENCRYPTION")).ToList(), "AS");
                    return One(Sql(Cat(head, Dml(s.Skip(a + 1).ToList()))));
                }
            case "PROC": case "PROCEDURE": case "FUNCTION":
                if (s[0].Is("DROP"))
                {
                    if (what == "FUNCTION") return s.Skip(k + 1).Where(t => t.IsName).Where(t => !t.IsAny("IF", "EXISTS")).Select(t => new Stmt { Kind = StmtKind.DropFunction, Name = t.Text });
                    return One(Sql(s.Select(t => t.Is("PROC") ? Tok.W("PROCEDURE") : t).ToList()));
                }
                return Routine(s, k, alter || orAlter);
            case "TRIGGER":
                throw new SqlError(156, "The stand-in takes no triggers.");
        }
        return One(Sql(s));
    }

    /// <summary>A login as MariaDB's account 'name'@'%', one token (MariaDB takes no space around the @).</summary>
    static Tok Account(string name) => new(K.Lit, "'" + name.Replace("'", "''") + "'@'%'");

    // ---------------- tables ----------------

    sealed class Column { public List<Tok> Toks; public bool Identity, Key; public long Seed = 1; public int VarLen; public string Name; }

    static readonly string[] ConstraintStarts = { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX", "KEY" };

    List<Tok> CreateTable(List<Tok> s)
    {
        int open = s.FindIndex(t => t.IsOp("("));
        int close = Lexer.Match(s, open);
        var name = s.GetRange(2, open - 2);
        bool temp = name.Count == 1 && name[0].Text.StartsWith("#");
        var cols = new List<Column>();
        var cons = new List<List<Tok>>();
        foreach (var def in Lexer.SplitCommas(s.GetRange(open + 1, close - open - 1)))
        {
            if (def[0].IsAny(ConstraintStarts)) cons.Add(Constraint(def));
            else cols.Add(ColumnDef(def));
        }
        var keyed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var c in cons)
            if (c.Any(t => t.IsAny("PRIMARY", "UNIQUE")) && !c.Any(t => t.Is("FOREIGN")))
            {
                int o = c.FindIndex(t => t.IsOp("("));
                if (o >= 0) foreach (var t in c.Skip(o)) if (t.IsName) keyed.Add(t.Text);
            }
        // MariaDB keeps a row's declared VARCHAR bytes under 65535; the widest go to TEXT until it fits.
        while (cols.Sum(c => c.VarLen * 4 + 2) > 65000)
        {
            var wide = cols.Where(c => c.VarLen > 255).OrderByDescending(c => c.VarLen).FirstOrDefault();
            if (wide == null) break;
            int at = wide.Toks.FindIndex(t => t.Is("VARCHAR"));
            wide.Toks.RemoveRange(at, 4);
            wide.Toks.Insert(at, Tok.W("TEXT"));
            wide.VarLen = 0;
        }
        var r = Cat(temp ? "CREATE TEMPORARY TABLE" : "CREATE TABLE", name, "(");
        var parts = cols.Select(c => c.Toks).Concat(cons).ToList();
        foreach (var c in cols.Where(c => c.Identity && !c.Key && !keyed.Contains(c.Name)))
            parts.Add(Cat("KEY (", new Tok(K.Ident, c.Name), ")"));
        r.AddRange(Lexer.JoinCommas(parts));
        r.Add(Tok.O(")"));
        var id = cols.FirstOrDefault(c => c.Identity);
        if (id != null && id.Seed != 1) r.AddRange(Lex("AUTO_INCREMENT = " + id.Seed));
        return r;
    }

    /// <summary>A table constraint without SQL Server's storage words.</summary>
    static List<Tok> Constraint(List<Tok> def)
    {
        var r = new List<Tok>();
        for (int i = 0; i < def.Count; i++)
        {
            var t = def[i];
            if (t.IsAny("CLUSTERED", "NONCLUSTERED")) continue;
            if (t.Is("WITH") && i + 1 < def.Count && def[i + 1].IsOp("(")) { i = Lexer.Match(def, i + 1); continue; }
            if (t.Is("ON") && i + 1 < def.Count && def[i + 1].IsName && !def[i + 1].IsAny("DELETE", "UPDATE")) { i++; continue; }
            if (t.Is("NOT") && i + 2 < def.Count && def[i + 1].Is("FOR") && def[i + 2].Is("REPLICATION")) { i += 2; continue; }
            r.Add(t);
        }
        return r;
    }

    Column ColumnDef(List<Tok> def)
    {
        var c = new Column { Name = def[0].Text, Toks = new List<Tok> { def[0] } };
        if (def.Count > 1 && def[1].Is("AS")) throw new SqlError(156, "Computed columns are not taken by the stand-in: " + def[0].Text);
        int i = 1;
        if (def.Count > 1)
        {
            var (type, used) = DdlType(def, 1);
            c.Toks.AddRange(type);
            if (type.Count > 0 && type[0].Is("VARCHAR")) c.VarLen = int.Parse(type[2].Text);
            i = 1 + used;
        }
        for (; i < def.Count; i++)
        {
            var t = def[i];
            if (t.Is("IDENTITY"))
            {
                c.Identity = true;
                c.Toks.Add(Tok.W("AUTO_INCREMENT"));
                if (i + 1 < def.Count && def[i + 1].IsOp("("))
                {
                    int e = Lexer.Match(def, i + 1);
                    if (def[i + 2].Kind == K.Num) c.Seed = long.Parse(def[i + 2].Text);
                    i = e;
                }
                continue;
            }
            if (t.Is("CONSTRAINT")) { i++; continue; }
            if (t.IsAny("ROWGUIDCOL", "CLUSTERED", "NONCLUSTERED", "SPARSE", "FILESTREAM")) continue;
            if (t.Is("COLLATE")) { i++; continue; }
            if (t.Is("NOT") && i + 2 < def.Count && def[i + 1].Is("FOR") && def[i + 2].Is("REPLICATION")) { i += 2; continue; }
            if (t.IsAny("PRIMARY", "UNIQUE")) c.Key = true;
            if (t.Is("DEFAULT"))
            {
                // The default runs to the next column option.
                int e = i + 1;
                while (e < def.Count && !def[e].IsAny("NOT", "NULL", "PRIMARY", "UNIQUE", "CONSTRAINT", "IDENTITY", "CHECK", "REFERENCES")) e++;
                c.Toks.Add(t);
                var expr = Expr(def.GetRange(i + 1, e - i - 1));
                if (expr.Count > 0 && !expr[0].IsOp("(") && !(expr.Count == 1)) { c.Toks.Add(Tok.O("(")); c.Toks.AddRange(expr); c.Toks.Add(Tok.O(")")); }
                else c.Toks.AddRange(expr);
                i = e - 1;
                continue;
            }
            c.Toks.Add(t);
        }
        return c;
    }

    /// <summary>A T-SQL column or variable type in MariaDB's terms, and how many tokens it took.</summary>
    static (List<Tok> Type, int Used) DdlType(List<Tok> d, int at)
    {
        string w = d[at].Text.ToUpperInvariant();
        List<Tok> args = null;
        int used = 1;
        if (at + 1 < d.Count && d[at + 1].IsOp("("))
        {
            int e = Lexer.Match(d, at + 1);
            args = d.GetRange(at + 1, e - at);
            used = e - at + 1;
        }
        string firstArg = args != null && args.Count > 2 ? args[1].Text.ToUpperInvariant() : null;
        int n = firstArg != null && int.TryParse(firstArg, out var nn) ? nn : -1;
        List<Tok> T(string s) => Lex(s);
        // DATETIME2, DATETIMEOFFSET and TIME keep at most six fractional digits here, where SQL
        // Server keeps seven by default, and DATETIMEOFFSET loses its offset.
        var type = w switch
        {
            "BIGINT" or "INT" or "INTEGER" or "SMALLINT" => T(w),
            "TINYINT" => T("TINYINT UNSIGNED"),
            "BIT" => T("TINYINT(1)"),
            "DECIMAL" or "NUMERIC" => args != null ? Cat("DECIMAL", args) : T("DECIMAL(18,0)"),
            "MONEY" => T("DECIMAL(19,4)"),
            "SMALLMONEY" => T("DECIMAL(10,4)"),
            "FLOAT" => T(n > 0 && n <= 24 ? "FLOAT" : "DOUBLE"),
            "REAL" => T("FLOAT"),
            "DATETIME" => T("DATETIME(3)"),
            "SMALLDATETIME" => T("DATETIME"),
            "DATETIME2" or "DATETIMEOFFSET" => T("DATETIME(" + (n >= 0 ? Math.Min(n, 6) : 6) + ")"),
            "DATE" => T("DATE"),
            "TIME" => T("TIME(" + (n >= 0 ? Math.Min(n, 6) : 6) + ")"),
            "CHAR" or "NCHAR" => n > 255 ? T("VARCHAR(" + n + ")") : T("CHAR(" + Math.Max(n, 1) + ")"),
            "VARCHAR" or "NVARCHAR" => firstArg == "MAX" ? T("LONGTEXT") : T("VARCHAR(" + Math.Max(n, 1) + ")"),
            "TEXT" or "NTEXT" or "XML" or "SQL_VARIANT" => T("LONGTEXT"),
            "VARBINARY" => firstArg == "MAX" ? T("LONGBLOB") : T("VARBINARY(" + Math.Max(n, 1) + ")"),
            "BINARY" => T("BINARY(" + Math.Max(n, 1) + ")"),
            "IMAGE" => T("LONGBLOB"),
            "UNIQUEIDENTIFIER" => T("CHAR(36)"),
            "SYSNAME" => T("VARCHAR(128)"),
            "ROWVERSION" or "TIMESTAMP" => T("BINARY(8)"),
            _ => null
        };
        if (type == null) return (args == null ? new List<Tok> { d[at] } : Cat(d[at], args), used);
        return (type, used);
    }

    static List<Tok> Index(List<Tok> s)
    {
        var r = new List<Tok>();
        int on = s.FindIndex(t => t.Is("ON"));
        int open = on >= 0 ? s.FindIndex(on, t => t.IsOp("(")) : -1;
        int close = open >= 0 ? Lexer.Match(s, open) : s.Count - 1;
        for (int i = 0; i <= close; i++) if (!s[i].IsAny("CLUSTERED", "NONCLUSTERED")) r.Add(s[i]);
        return r;   // INCLUDE (…), WHERE …, WITH (…) and ON [filegroup] after the columns go
    }

    IEnumerable<Stmt> AlterTable(List<Tok> s)
    {
        int p = 2;
        var name = new List<Tok>();
        while (p < s.Count && (s[p].IsName || s[p].IsOp(".")) && !s[p].IsAny("ADD", "ALTER", "DROP", "WITH", "CHECK", "NOCHECK")) name.Add(s[p++]);
        if (p < s.Count && s[p].Is("WITH")) p += 2;
        var head = Cat("ALTER TABLE", name);
        if (p >= s.Count) return One(Sql(s));
        var verb = s[p].Upper;
        var rest = s.Skip(p + 1).ToList();
        // ALTER TABLE with CHECK or NOCHECK CONSTRAINT does nothing here, so constraints are not
        // disabled or re-enabled as SQL Server does.
        if (verb is "CHECK" or "NOCHECK") return One(new Stmt { Kind = StmtKind.NoOp });
        var parts = new List<List<Tok>>();
        if (verb == "ADD")
            foreach (var def in Lexer.SplitCommas(rest))
                parts.Add(def[0].IsAny(ConstraintStarts) ? Cat("ADD", Constraint(def)) : Cat("ADD COLUMN", ColumnDef(def).Toks));
        else if (verb == "ALTER" && rest.Count > 0 && rest[0].Is("COLUMN"))
            parts.Add(Cat("MODIFY COLUMN", ColumnDef(rest.Skip(1).ToList()).Toks));
        else if (verb == "DROP" && rest.Count > 0 && rest[0].Is("COLUMN"))
            foreach (var c in Lexer.SplitCommas(rest.Skip(1).ToList())) parts.Add(Cat("DROP COLUMN", c));
        else return One(Sql(s));
        return One(Sql(Cat(head, Lexer.JoinCommas(parts))));
    }

    // ---------------- EXEC ----------------

    IEnumerable<Stmt> Exec(List<Tok> s)
    {
        s = StripSchema(s);
        int p = 1;
        if (p + 1 < s.Count && s[p].Kind == K.Var && s[p + 1].IsOp("=")) p += 2;     // EXEC @rc = proc: the code is not kept
        if (p < s.Count && s[p].IsOp("("))
        {
            int c = Lexer.Match(s, p);
            if (c == p + 2 && s[p + 1].Kind == K.Str) return Translate(Unquote(s[p + 1].Text));
            throw new SqlError(156, "EXEC of a built string is taken only as a literal.");
        }
        var name = s[p].Text;
        while (p + 2 < s.Count && s[p + 1].IsOp(".")) { p += 2; name = s[p].Text; }
        var args = Lexer.SplitCommas(s.Skip(p + 1).ToList());
        var named = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
        var positional = new List<List<Tok>>();
        foreach (var arg in args)
        {
            var a = arg.Where(t => !t.IsAny("OUTPUT", "OUT")).ToList();
            if (a.Count > 2 && a[0].Kind == K.Var && a[1].IsOp("=")) named[a[0].Text.TrimStart('@')] = a.Skip(2).ToList();
            else positional.Add(a);
        }
        List<Tok> Named(string n) => named.TryGetValue(n, out var v) ? v : null;
        switch (name.ToLowerInvariant())
        {
            case "sp_addsrvrolemember":
                {
                    var login = Named("loginame") ?? positional.ElementAtOrDefault(0);
                    var role = Named("rolename") ?? positional.ElementAtOrDefault(1);
                    // Server roles other than sysadmin are ignored here, where SQL Server adds the
                    // login to the named role.
                    if (login == null || role == null || !Unquote(role[0].Text).Equals("sysadmin", StringComparison.OrdinalIgnoreCase))
                        return One(new Stmt { Kind = StmtKind.NoOp });
                    return One(Sql(Cat("GRANT ALL PRIVILEGES ON *.* TO", Account(Unquote(login[0].Text)), "WITH GRANT OPTION")));
                }
            case "sp_addrolemember":
                {
                    // db_owner: every right on the current database, kept by the login's account.
                    var role = Named("rolename") ?? positional.ElementAtOrDefault(0);
                    var member = Named("membername") ?? positional.ElementAtOrDefault(1);
                    // Database roles other than db_owner are ignored here, where SQL Server adds
                    // the member to the named role.
                    if (role == null || member == null || !Unquote(role[0].Text).Equals("db_owner", StringComparison.OrdinalIgnoreCase))
                        return One(new Stmt { Kind = StmtKind.NoOp });
                    return One(Sql(Cat("GRANT ALL PRIVILEGES ON * TO", Account(Unquote(member[0].Text)))));
                }
            case "sp_droplogin":
                return One(Sql(Cat("DROP USER IF EXISTS", Account(Unquote((Named("loginame") ?? positional[0])[0].Text)))));
            case "sp_executesql":
                {
                    var stmt = Named("stmt") ?? positional.ElementAtOrDefault(0);
                    // Only the statement is used: sp_executesql's parameter definitions and values
                    // are not bound here, as SQL Server binds them.
                    if (stmt?.Count == 1 && stmt[0].Kind == K.Str) return Translate(Unquote(stmt[0].Text));
                    throw new SqlError(156, "sp_executesql is taken only with a literal statement.");
                }
        }
        var order = _cat?.ProcParams(name);
        var values = new List<List<Tok>>();
        var sets = new List<Tok>();
        if (order != null)
        {
            for (int i = 0; i < order.Count; i++)
            {
                var pn = order[i].Name.StartsWith("v_") ? order[i].Name[2..] : order[i].Name;
                var v = i < positional.Count ? positional[i] : Named(pn) ?? Named(order[i].Name);
                if (order[i].Out && !(v?.Count == 1 && v[0].Kind == K.Var))
                {
                    // An OUTPUT parameter given a value (or none) gets a session variable of its own.
                    var tmp = new Tok(K.Var, "@__arg" + i);
                    sets.AddRange(Cat(sets.Count == 0 ? "SET" : ",", tmp, "=", v != null ? Expr(v) : Lex("NULL")));
                    v = new List<Tok> { tmp };
                }
                values.Add(v ?? new List<Tok> { Tok.W("NULL") });
            }
        }
        else values.AddRange(positional);
        var call = Sql(Cat("CALL", new Tok(K.Ident, name), "(", Lexer.JoinCommas(values.Select(v => Expr(v))), ")"));
        return sets.Count > 0 ? new[] { Sql(sets), call } : One(call);
    }

    // ---------------- functions and procedures ----------------

    sealed class Body
    {
        public readonly List<Tok> Decls = new();
        public readonly HashSet<string> Declared = new(StringComparer.OrdinalIgnoreCase);
        public bool Function;
    }

    IEnumerable<Stmt> Routine(List<Tok> s, int k, bool replace)
    {
        bool function = s[k].Is("FUNCTION");
        string name = s[k + 1].Text;
        int p = k + 2;
        // Parameters: to AS (procedure) or to the closing parenthesis (function).
        List<Tok> ptoks;
        if (function)
        {
            int c = Lexer.Match(s, p);
            ptoks = s.GetRange(p + 1, c - p - 1);
            p = c + 1;
        }
        else
        {
            int a = p;
            int d = 0;
            while (a < s.Count && !(d == 0 && s[a].Is("AS"))) { if (s[a].IsOp("(")) d++; else if (s[a].IsOp(")")) d--; a++; }
            ptoks = s.GetRange(p, a - p);
            if (ptoks.Count > 1 && ptoks[0].IsOp("(") && ptoks[^1].IsOp(")")) ptoks = ptoks.GetRange(1, ptoks.Count - 2);
            int w = ptoks.FindIndex(t => t.Is("WITH"));
            if (w >= 0 && Lexer.SplitCommas(ptoks).Count > 0) ptoks = ptoks.Take(w).ToList();
            p = a;
        }
        var pars = new List<(string Name, List<Tok> Type, bool Out)>();
        foreach (var part in Lexer.SplitCommas(ptoks))
        {
            var (type, _) = DdlType(part, 1);
            pars.Add((part[0].Text.TrimStart('@'), type, part.Any(t => t.IsAny("OUTPUT", "OUT"))));
        }
        // The DROP IF EXISTS goes ahead of every procedure and scalar function, whether or not
        // replace is set, so a plain CREATE over an existing name replaces it here, where SQL
        // Server raises an error.
        var drop = new Stmt { Kind = StmtKind.Sql, Toks = Lex("DROP " + (function ? "FUNCTION" : "PROCEDURE") + " IF EXISTS") };
        drop.Toks.Add(new Tok(K.Ident, name));
        if (function && s[p].Is("RETURNS") && p + 1 < s.Count && s[p + 1].Is("TABLE"))
        {
            int a = s.FindIndex(p, t => t.Is("RETURN"));
            var body = s.Skip(a + 1).ToList();
            if (body.Count > 1 && body[0].IsOp("(") && Lexer.Match(body, 0) == body.Count - 1) body = body.GetRange(1, body.Count - 2);
            return new[] { new Stmt { Kind = StmtKind.CreateTvf, Name = name, Params = pars.Select(x => "@" + x.Name).ToList(), Body = Lexer.Render(body) } };
        }
        var b = new Body { Function = function };
        var r = Cat(function ? "CREATE FUNCTION" : "CREATE PROCEDURE", new Tok(K.Ident, name), "(");
        r.AddRange(Lexer.JoinCommas(pars.Select(x => Cat(function ? "" : x.Out ? "INOUT" : "IN", Tok.W("v_" + x.Name), x.Type))));
        r.Add(Tok.O(")"));
        if (function)
        {
            var (rt, _) = DdlType(s, p + 1);
            r.AddRange(Cat("RETURNS", rt));
            p = s.FindIndex(p, t => t.Is("AS")) + 1;
        }
        else p++;
        var stmts = Split(s.Skip(p).ToList());
        int i = 0;
        var code = new List<Tok>();
        while (i < stmts.Count) code.AddRange(Step(stmts, ref i, b));
        r.Add(Tok.W("proc_body:")); r.Add(Tok.W("BEGIN"));
        r.AddRange(b.Decls); r.AddRange(code);
        r.Add(Tok.W("END"));
        // Variables and parameters become the routine's own names.
        for (int j = 0; j < r.Count; j++)
            if (r[j].Kind == K.Var)
                r[j] = r[j].Upper switch
                {
                    "@@IDENTITY" => Tok.W("LAST_INSERT_ID()"),
                    "@@ROWCOUNT" => Tok.W("ROW_COUNT()"),
                    "@@TRANCOUNT" or "@@ERROR" or "@@FETCH_STATUS" => new Tok(K.Num, "0"),
                    _ => Tok.W("v_" + r[j].Text.TrimStart('@'))
                };
        // Inside a routine @@TRANCOUNT, @@ERROR and @@FETCH_STATUS have become 0 above, where SQL
        // Server reports the open transaction count, the last error and the fetch state.
        return new[] { drop, Sql(r) };
    }

    /// <summary>One T-SQL statement of a routine body (with the block that an IF, ELSE or WHILE takes).</summary>
    List<Tok> Step(List<List<Tok>> st, ref int i, Body b)
    {
        var s = st[i++];
        var h = s[0];
        if (h.Is("BEGIN") && !(s.Count > 1 && s[1].IsAny("TRAN", "TRANSACTION")))
        {
            var r = new List<Tok>();
            while (i < st.Count && !st[i][0].Is("END")) r.AddRange(Step(st, ref i, b));
            i++;
            return r;
        }
        if (h.Is("IF") || h.Is("WHILE"))
        {
            var cond = Dml(s.Skip(1).ToList());
            var then = Step(st, ref i, b);
            if (h.Is("WHILE")) return Cat("WHILE", cond, "DO", then, "END WHILE ;");
            var r = Cat("IF", cond, "THEN", then);
            if (i < st.Count && st[i][0].Is("ELSE"))
            {
                var e = st[i];
                if (e.Count > 1) st[i] = e.Skip(1).ToList(); else i++;
                r.AddRange(Cat("ELSE", Step(st, ref i, b)));
            }
            r.AddRange(Lex("END IF ;"));
            return r;
        }
        if (h.Is("RETURN"))
        {
            if (b.Function) return Cat("RETURN", Dml(s.Skip(1).ToList()), ";");
            // A procedure's RETURN value is dropped here, and EXEC @rc = keeps none either, where
            // SQL Server hands the integer to the caller.
            return Lex("LEAVE proc_body ;");
        }
        if (h.Is("DECLARE"))
        {
            var r = new List<Tok>();
            foreach (var part in Lexer.SplitCommas(s.Skip(1).ToList()))
            {
                int eq = part.FindIndex(t => t.IsOp("="));
                var (type, _) = DdlType(part, 1);
                if (b.Declared.Add(part[0].Text)) b.Decls.AddRange(Cat("DECLARE", part[0], type, ";"));
                r.AddRange(Cat("SET", part[0], "=", eq > 0 ? Expr(part.Skip(eq + 1).ToList()) : Lex("NULL"), ";"));
            }
            return r;
        }
        var code = new List<Tok>();
        foreach (var x in Statement(s))
            switch (x.Kind)
            {
                case StmtKind.Sql: code.AddRange(x.Toks); code.Add(Tok.O(";")); break;
                case StmtKind.BeginTran: code.AddRange(Lex("START TRANSACTION ;")); break;
                case StmtKind.Commit: code.AddRange(Lex("COMMIT ;")); break;
                case StmtKind.Rollback: code.AddRange(Lex("ROLLBACK ;")); break;
            }
        return code;
    }
}
