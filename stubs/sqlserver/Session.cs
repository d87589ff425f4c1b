// A stand-in for SQL Server, for running the project here (see README): one client connection. It
// answers pre-login (no encryption; MARS as asked), login7, SQL batches, RPC calls (sp_executesql and
// procedures by name), transaction-manager requests and attention, and runs each statement on its own
// MariaDB session.
using System.Data;
using System.Data.Common;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

sealed class Session : ICatalog
{
    readonly TcpClient _client;
    readonly Transport _t;
    readonly Settings _cfg;
    MySqlConnection _db;
    MySqlTransaction _tx;
    long _txId;
    string _database;
    bool _noCount;
    object _identity;
    long _rowCount;
    Dictionary<string, (List<string>, string)> _tvfs;
    readonly Dictionary<string, IList<(string, bool)>> _procs = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> _savepoints = new(StringComparer.OrdinalIgnoreCase);

    public Session(TcpClient client, Settings cfg)
    {
        _client = client;
        _cfg = cfg;
        _t = new Transport(client.GetStream());
    }

    public void Run()
    {
        try
        {
            Message m;
            while ((m = _t.Read()) != null)
            {
                var w = new TokenWriter();
                switch (m.Type)
                {
                    case 0x12: PreLogin(m); continue;
                    case 0x10: Login(m, w); break;
                    case 0x01: Reset(m); Batch(m, w); break;
                    case 0x03: Reset(m); Rpc(m, w); break;
                    case 0x0E: Reset(m); TransactionManager(m, w); break;
                    case 0x06: w.Done(0xFD, TokenWriter.DoneAttn, 0, 0); break;
                    default: Error(w, 4002, "The stand-in does not take TDS message type " + m.Type + "."); w.Done(0xFD, TokenWriter.DoneError, 0, 0); break;
                }
                _t.Send(m, 0x04, w.ToArray());
            }
        }
        catch (Exception e) { Log("connection ended: " + e.Message); }
        finally
        {
            try { _db?.Dispose(); } catch { }
            _client.Dispose();
        }
    }

    static void Log(string s) => Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);

    // ---------------- pre-login and login ----------------

    void PreLogin(Message m)
    {
        bool mars = false;
        var d = m.Data;
        for (int i = 0; i < d.Length && d[i] != 0xFF; i += 5)
        {
            int off = (d[i + 1] << 8) | d[i + 2], len = (d[i + 3] << 8) | d[i + 4];
            if (d[i] == 4 && len > 0) mars = d[off] != 0;
        }
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (as asked), terminator.
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { (byte)(mars ? 1 : 0) } };
        var b = new List<byte>();
        int pos = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            b.AddRange(new[] { (byte)i, (byte)(pos >> 8), (byte)pos, (byte)(opts[i].Length >> 8), (byte)opts[i].Length });
            pos += opts[i].Length;
        }
        b.Add(0xFF);
        foreach (var o in opts) b.AddRange(o);
        _t.Send(m, 0x04, b.ToArray());
    }

    void Login(Message m, TokenWriter w)
    {
        var d = m.Data;
        uint tds = BitConverter.ToUInt32(d, 4);
        int packet = BitConverter.ToInt32(d, 8);
        string Field(int at, bool password = false)
        {
            int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2);
            var bytes = d.AsSpan(off, len * 2).ToArray();
            if (password) for (int i = 0; i < bytes.Length; i++) { byte x = (byte)(bytes[i] ^ 0xA5); bytes[i] = (byte)((x << 4) | (x >> 4)); }
            return Encoding.Unicode.GetString(bytes);
        }
        // The password field is never decoded or checked, so any user name and password log in,
        // unlike SQL Server, which rejects a login whose credentials fail.
        string user = Field(40);
        string db = Field(68);
        if (string.IsNullOrEmpty(db)) db = _cfg.Database;
        try
        {
            _db = new MySqlConnection(_cfg.MariaDb);
            _db.Open();
            Exec("SET SESSION sql_mode = 'MSSQL,NO_BACKSLASH_ESCAPES', SESSION autocommit = 1");
            // master stands for the server itself: no database of that name is made.
            if (!db.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                // A database named at login that does not exist is created here, unlike SQL
                // Server, which fails the login with error 4060 when the database cannot be
                // opened.
                CreateDatabase(db);
                Exec("USE `" + db.Replace("`", "``") + "`");
            }
            _database = db;
        }
        catch (Exception e)
        {
            Error(w, 4060, "Cannot open database \"" + db + "\" requested by the login (" + user + "): " + e.Message, 11);
            w.Done(0xFD, TokenWriter.DoneError, 0, 0);
            return;
        }
        if (packet < 512 || packet > 32767) packet = 4096;
        w.EnvChange(1, db, "master");
        w.EnvChangeBytes(7, TdsType.DefaultCollation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck(tds >= 0x74000004 ? 0x74000004 : tds);
        w.EnvChange(4, packet.ToString(), _t.PacketSize.ToString());
        w.Done(0xFD, 0, 0, 0);
        _t.PacketSize = packet;
        Log("login " + user + " to " + db);
    }

    void CreateDatabase(string db) =>
        Exec("CREATE DATABASE IF NOT EXISTS `" + db.Replace("`", "``") + "` CHARACTER SET utf8mb4 COLLATE utf8mb4_turkish_ci");

    int Exec(string sql)
    {
        using var c = new MySqlCommand(sql, _db, _tx);
        return c.ExecuteNonQuery();
    }

    /// <summary>A pooled connection handed out again starts over: no open transaction, NOCOUNT off.</summary>
    void Reset(Message m)
    {
        // Only the open transaction, NOCOUNT and savepoints are reset here, unlike SQL Server's
        // connection reset, which also drops temporary objects and restores session options and
        // the login database. Either reset bit rolls the transaction back, although SQL Server
        // keeps the transaction when the reset arrives with the skip-transaction bit.
        if ((m.Status & 0x18) == 0) return;
        if (_tx != null) { try { _tx.Rollback(); } catch { } _tx = null; }
        _noCount = false;
        _savepoints.Clear();
    }

    // ---------------- requests ----------------

    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Batch(Message m, TokenWriter w)
    {
        var sql = Encoding.Unicode.GetString(m.Data, SkipHeaders(m.Data), m.Data.Length - SkipHeaders(m.Data));
        Run(sql, null, w, 0xFD);
        w.Done(0xFD, (ushort)(_failed ? TokenWriter.DoneError : 0), 0, 0);
    }

    bool _failed;

    sealed class Param { public string Name; public bool Output; public TdsType Type; public object Value; }

    void Rpc(Message m, TokenWriter w)
    {
        var r = new BinaryReader(new MemoryStream(m.Data), Encoding.Unicode);
        r.BaseStream.Position = SkipHeaders(m.Data);
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            string proc; int procId = 0;
            int nameLen = r.ReadUInt16();
            if (nameLen == 0xFFFF) { procId = r.ReadUInt16(); proc = null; }
            else proc = Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
            r.ReadUInt16();   // option flags
            var ps = new List<Param>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                byte next = (byte)r.PeekChar();
                if (next == 0x80 || next == 0xFF || next == 0xFE) break;
                var p = new Param { Name = TdsType.ReadBVar(r) };
                p.Output = (r.ReadByte() & 1) != 0;
                p.Type = TdsType.Read(r);
                p.Value = p.Type.ReadValue(r);
                ps.Add(p);
            }
            bool more = r.BaseStream.Position < r.BaseStream.Length;
            if (more) r.ReadByte();
            _failed = false;
            try { Call(proc, procId, ps, w); }
            catch (Exception e) { Fail(w, e, null); }
            w.Done(0xFE, (ushort)((more ? TokenWriter.DoneMore : 0) | (_failed ? TokenWriter.DoneError : 0)), 0, 0);
        }
    }

    void Call(string proc, int procId, List<Param> ps, TokenWriter w)
    {
        if (proc != null && (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))) procId = 10;
        var outs = new List<(int Ordinal, Param P, string Var)>();
        if (procId == 10)
        {
            // @stmt, @params, then the values named in @params.
            var sql = ps.Count > 0 ? ps[0].Value as string ?? "" : "";
            var args = new Dictionary<string, object>();
            var set = new List<string>();
            for (int i = 2; i < ps.Count; i++)
            {
                var name = ps[i].Name.StartsWith("@") ? ps[i].Name : "@" + ps[i].Name;
                if (ps[i].Output) { outs.Add((i, ps[i], name)); set.Add(name + " = " + Lexer.Render(new[] { Rewriter.Literal(ps[i].Value) })); }
                else args[name.ToLowerInvariant()] = ps[i].Value;
            }
            if (set.Count > 0) Exec("SET " + string.Join(", ", set));
            Run(sql, args, w, 0xFF);
        }
        else if (proc != null)
        {
            // A procedure by name: CALL with the arguments in the procedure's order.
            var name = proc.Split('.').Last().Trim('[', ']');
            var order = ProcParams(name)?.Select(x => x.Name).ToList() ?? ps.Select(p => p.Name.TrimStart('@')).ToList();
            var args = new List<string>();
            var set = new List<string>();
            for (int i = 0; i < order.Count; i++)
            {
                var pn = order[i].StartsWith("v_") ? order[i][2..] : order[i];
                int k = ps.FindIndex(p => p.Name.TrimStart('@').Equals(pn, StringComparison.OrdinalIgnoreCase) || p.Name.TrimStart('@').Equals(order[i], StringComparison.OrdinalIgnoreCase));
                if (k < 0 && i < ps.Count && string.IsNullOrEmpty(ps[i].Name)) k = i;
                if (k < 0) { args.Add("NULL"); continue; }
                var lit = Lexer.Render(new[] { Rewriter.Literal(ps[k].Value) });
                if (ps[k].Output)
                {
                    var v = "@__out" + k;
                    set.Add(v + " = " + lit);
                    outs.Add((k, ps[k], v));
                    args.Add(v);
                }
                else args.Add(lit);
            }
            if (set.Count > 0) Exec("SET " + string.Join(", ", set));
            RunStatement(new Stmt { Kind = StmtKind.Sql, Toks = Lexer.Lex("CALL `" + name + "`(" + string.Join(", ", args) + ")") }, w, 0xFF);
        }
        else throw new SqlError(2812, "The stand-in does not take system procedure id " + procId + ".");
        // The return status is always 0 in this stub, unlike SQL Server, which sends the value the
        // procedure returned.
        w.ReturnStatus(0);
        foreach (var (ordinal, p, v) in outs)
        {
            object value;
            using (var c = new MySqlCommand("SELECT " + v, _db, _tx)) value = c.ExecuteScalar();
            w.ReturnValue((ushort)ordinal, p.Name.StartsWith("@") ? p.Name : "@" + p.Name, Writable(p.Type), value);
        }
    }

    /// <summary>The nullable TDS type that carries a value of the declared type back.</summary>
    static TdsType Writable(TdsType t) => t.Type switch
    {
        TdsType.Int1 or TdsType.Int2 or TdsType.Int4 or TdsType.Int8 => TdsType.Int(t.Length),
        TdsType.Bit => new TdsType { Type = TdsType.BitN, Length = 1 },
        TdsType.Flt4 or TdsType.Flt8 => new TdsType { Type = TdsType.FltN, Length = t.Length },
        TdsType.Money or TdsType.Money4 => new TdsType { Type = TdsType.MoneyN, Length = t.Length },
        TdsType.DateTime8 or TdsType.DateTim4 => new TdsType { Type = TdsType.DateTimeN, Length = t.Length },
        TdsType.Text or TdsType.NText => TdsType.NVar(int.MaxValue),
        TdsType.Image => TdsType.VarBin(int.MaxValue),
        TdsType.Null => TdsType.Int(4),
        _ => t
    };

    /// <summary>Runs a T-SQL batch: each statement rewritten, then run, its rows and counts written.</summary>
    void Run(string sql, Dictionary<string, object> args, TokenWriter w, byte doneToken)
    {
        _failed = false;
        List<Stmt> stmts;
        try { stmts = new Rewriter(this, args).Translate(sql); }
        catch (Exception e) { Fail(w, e, sql); return; }
        foreach (var s in stmts)
        {
            try { RunStatement(s, w, doneToken); }
            catch (Exception e) { Fail(w, e, sql, s); return; }
        }
    }

    void Fail(TokenWriter w, Exception e, string sql, Stmt s = null)
    {
        _failed = true;
        int number = e is SqlError se ? se.Number : e is MySqlException me ? MapError(me) : 50000;
        string text = e.Message;
        Log("error " + number + ": " + text + (sql != null ? "\n  T-SQL: " + sql.Trim() : "") + (s != null && s.Toks.Count > 0 ? "\n  MariaDB: " + Lexer.Render(s.Toks, VarValue) : ""));
        Error(w, number, text);
    }

    static int MapError(MySqlException e) => e.Number switch
    {
        1062 => 2627,       // duplicate key
        1146 => 208,        // invalid object name
        1054 => 207,        // invalid column name
        1064 => 102,        // incorrect syntax
        1213 => 1205,       // deadlock
        1451 or 1452 => 547,// constraint conflict
        1048 => 515,        // cannot insert NULL
        1205 => 1222,       // lock timeout
        1050 => 2714,       // object already exists
        _ => 50000 + e.Number
    };

    static void Error(TokenWriter w, int number, string text, byte cls = 16) => w.Message(true, number, 1, cls, text, "SQLSTANDIN", "", 1);

    string VarValue(Tok t) => t.Upper switch
    {
        "@@IDENTITY" => _identity == null ? "NULL" : Convert.ToString(_identity, System.Globalization.CultureInfo.InvariantCulture),
        "@@ROWCOUNT" => _rowCount.ToString(),
        "@@TRANCOUNT" => _tx != null ? "1" : "0",
        "@@ERROR" or "@@FETCH_STATUS" => "0",
        _ => null
    };

    void RunStatement(Stmt s, TokenWriter w, byte done)
    {
        switch (s.Kind)
        {
            case StmtKind.NoOp: return;
            case StmtKind.NoCount: _noCount = s.On; return;
            case StmtKind.BeginTran: Begin(w, 2, s.Name); return;
            case StmtKind.Commit: Commit(w, false, s.Name); return;
            case StmtKind.Rollback: Commit(w, true, s.Name); return;
            case StmtKind.Save: Exec("SAVEPOINT `" + s.Name + "`"); _savepoints.Add(s.Name); return;
            case StmtKind.CreateDb: CreateDatabase(s.Name); return;
            case StmtKind.Use:
                if (s.Name.Equals("master", StringComparison.OrdinalIgnoreCase)) return;   // logins live server-wide in MariaDB
                Exec("USE `" + s.Name.Replace("`", "``") + "`");
                w.EnvChange(1, s.Name, _database);
                _database = s.Name; _tvfs = null; _procs.Clear(); _textColumns.Clear();
                return;
            case StmtKind.CreateTvf:
                Exec("CREATE TABLE IF NOT EXISTS __standin_tvf (name VARCHAR(128) PRIMARY KEY, params TEXT, body LONGTEXT)");
                using (var c = new MySqlCommand("REPLACE INTO __standin_tvf VALUES (@n, @p, @b)", _db, _tx))
                {
                    c.Parameters.AddWithValue("@n", s.Name); c.Parameters.AddWithValue("@p", string.Join(",", s.Params)); c.Parameters.AddWithValue("@b", s.Body);
                    c.ExecuteNonQuery();
                }
                _tvfs = null;
                return;
            case StmtKind.DropFunction:
                if (Tvf(s.Name) != null) { using var c = new MySqlCommand("DELETE FROM __standin_tvf WHERE name = @n", _db, _tx); c.Parameters.AddWithValue("@n", s.Name); c.ExecuteNonQuery(); _tvfs = null; }
                else Exec("DROP FUNCTION IF EXISTS `" + s.Name.Replace("`", "``") + "`");
                return;
        }
        string sql = Lexer.Render(s.Toks, VarValue);
        string verb = s.Verb;
        if (_cfg.Trace) Log("sql: " + (sql.Length > 2000 ? sql[..2000] + "…" : sql));
        using var cmd = new MySqlCommand(sql, _db, _tx);
        long affected;
        using (var reader = cmd.ExecuteReader())
        {
            bool any = false;
            do
            {
                if (reader.FieldCount == 0) continue;
                long n = WriteRows(reader, w, any ? null : s.IntColumns);
                any = true;
                _rowCount = n;
                w.Done(done, (ushort)(TokenWriter.DoneMore | (_noCount ? 0 : TokenWriter.DoneCount)), 0xC1, n);
            } while (reader.NextResult());
            if (any && verb != "CALL") return;
            affected = Math.Max(0, reader.RecordsAffected);
        }
        if (verb == "INSERT") _identity = cmd.LastInsertedId > 0 ? cmd.LastInsertedId : null;
        ushort curCmd = verb switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0 };
        if (curCmd != 0 || verb == "CALL")
        {
            _rowCount = affected;
            w.Done(done, (ushort)(TokenWriter.DoneMore | (_noCount ? 0 : TokenWriter.DoneCount)), curCmd, affected);
        }
        else if (verb is "CREATE" or "DROP" or "ALTER")
        {
            _tvfs = null; _procs.Clear(); _textColumns.Clear();
            w.Done(done, TokenWriter.DoneMore, 0, 0);
        }
    }

    long WriteRows(MySqlDataReader reader, TokenWriter w, HashSet<int> ints)
    {
        var schema = reader.GetColumnSchema();
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var v = new object[reader.FieldCount];
            for (int i = 0; i < v.Length; i++)
            {
                try { v[i] = reader.GetValue(i); }
                catch (InvalidCastException) { v[i] = reader.GetString(i); }
            }
            rows.Add(v);
        }
        var cols = new List<(string, TdsType)>();
        for (int i = 0; i < schema.Count; i++)
        {
            var t = ColumnType(schema[i], rows, i);
            // SQL Server counts in int where MariaDB counts in bigint or decimal.
            if (ints != null && ints.Contains(i) && (t.Type == TdsType.IntN || (t.Type == TdsType.DecimalN && t.Scale == 0))
                && rows.All(r => r[i] is DBNull || r[i] == null || Math.Abs(System.Convert.ToDecimal(r[i])) <= int.MaxValue))
                t = TdsType.Int(4);
            cols.Add((schema[i].ColumnName, t));
        }
        w.ColMetadata(cols);
        foreach (var row in rows) w.Row(cols, row);
        return rows.Count;
    }

    /// <summary>The TDS type a MariaDB column is answered with.</summary>
    static TdsType ColumnType(DbColumn c, List<object[]> rows, int i)
    {
        var t = c.DataType ?? typeof(string);
        int Longest() => rows.Select(r => r[i] switch { string s => s.Length, byte[] b => b.Length, DBNull => 0, null => 0, var o => o.ToString().Length }).DefaultIfEmpty(0).Max();
        if (t == typeof(bool)) return new TdsType { Type = TdsType.BitN, Length = 1 };
        if (t == typeof(byte)) return TdsType.Int(1);
        if (t == typeof(sbyte) || t == typeof(short)) return TdsType.Int(2);
        if (t == typeof(ushort) || t == typeof(int)) return TdsType.Int(4);
        if (t == typeof(uint) || t == typeof(long)) return TdsType.Int(8);
        if (t == typeof(ulong)) return TdsType.Dec(20, 0);
        if (t == typeof(decimal))
        {
            int p = c.NumericPrecision ?? 38, s = c.NumericScale ?? 4;
            if (p > 38) { s = Math.Min(s, 10); p = 38; }
            return TdsType.Dec(p, s);
        }
        if (t == typeof(float)) return new TdsType { Type = TdsType.FltN, Length = 4 };
        if (t == typeof(double)) return new TdsType { Type = TdsType.FltN, Length = 8 };
        if (t == typeof(DateTime) || t == typeof(DateOnly) || t == typeof(DateTimeOffset)) return new TdsType { Type = TdsType.DateTimeN, Length = 8 };
        if (t == typeof(TimeSpan) || t == typeof(TimeOnly)) return new TdsType { Type = TdsType.TimeN, Scale = 7 };
        if (t == typeof(Guid)) return new TdsType { Type = TdsType.GuidN, Length = 16 };
        if (t == typeof(byte[])) return TdsType.VarBin(Math.Max(Longest(), c.ColumnSize is int columnSize and > 0 and <= 8000 ? columnSize : Longest() > 8000 ? int.MaxValue : 8000));
        int size = c.ColumnSize is int n && n > 0 ? n : 4000;
        return TdsType.NVar(Math.Max(Longest(), Math.Min(size, 4000)));
    }

    // ---------------- transactions ----------------

    void TransactionManager(Message m, TokenWriter w)
    {
        var r = new BinaryReader(new MemoryStream(m.Data), Encoding.Unicode);
        r.BaseStream.Position = SkipHeaders(m.Data);
        int type = r.ReadUInt16();
        _failed = false;
        try
        {
            switch (type)
            {
                case 5: { byte iso = r.ReadByte(); Begin(w, iso, TdsType.ReadBVar(r)); break; }
                case 7: case 8:
                    {
                        string name = TdsType.ReadBVar(r);
                        byte flags = r.ReadByte();
                        Commit(w, type == 8, name);
                        if ((flags & 1) != 0) { byte iso = r.ReadByte(); Begin(w, iso, TdsType.ReadBVar(r)); }
                        break;
                    }
                case 9: { string name = TdsType.ReadBVar(r); Exec("SAVEPOINT `" + name + "`"); _savepoints.Add(name); break; }
                default: throw new SqlError(8525, "Distributed transactions are not taken by the stand-in.");
            }
        }
        catch (Exception e) { Fail(w, e, null); }
        w.Done(0xFD, (ushort)(_failed ? TokenWriter.DoneError : 0), 0, 0);
    }

    void Begin(TokenWriter w, byte iso, string name)
    {
        if (_tx != null) return;   // nested BEGIN TRAN: one MariaDB transaction
        // Isolation level 5, snapshot in TDS, is served as repeatable read, and SQL Server's row
        // versioning is not imitated.
        var level = iso switch
        {
            1 => IsolationLevel.ReadUncommitted, 3 => IsolationLevel.RepeatableRead, 4 => IsolationLevel.Serializable,
            5 => IsolationLevel.RepeatableRead, _ => IsolationLevel.ReadCommitted
        };
        _tx = _db.BeginTransaction(level);
        _txId++;
        w.EnvChangeBytes(8, BitConverter.GetBytes(_txId), Array.Empty<byte>());
    }

    void Commit(TokenWriter w, bool rollback, string name)
    {
        if (rollback && !string.IsNullOrEmpty(name) && _savepoints.Contains(name) && _tx != null)
        {
            Exec("ROLLBACK TO SAVEPOINT `" + name + "`");
            return;
        }
        if (_tx == null)
        {
            if (!rollback) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        }
        // One COMMIT ends the single MariaDB transaction even after several nested BEGINs, unlike
        // SQL Server, where an inner COMMIT only lowers the transaction count and the outermost
        // one commits.
        if (rollback) _tx.Rollback(); else _tx.Commit();
        _tx.Dispose();
        _tx = null;
        _savepoints.Clear();
        w.EnvChangeBytes(rollback ? (byte)10 : (byte)9, Array.Empty<byte>(), BitConverter.GetBytes(_txId));
    }

    // ---------------- catalog ----------------

    public IList<(string Name, bool Out)> ProcParams(string name)
    {
        if (_procs.TryGetValue(name, out var l)) return l;
        using var c = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", _db, _tx);
        c.Parameters.AddWithValue("@n", name);
        var r = new List<(string, bool)>();
        using (var rd = c.ExecuteReader()) while (rd.Read()) r.Add((rd.GetString(0), rd.GetString(1) != "IN"));
        bool known;
        using (var e = new MySqlCommand("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @n", _db, _tx))
        { e.Parameters.AddWithValue("@n", name); known = System.Convert.ToInt64(e.ExecuteScalar()) > 0; }
        return _procs[name] = known ? r : null;
    }

    readonly Dictionary<string, HashSet<string>> _textColumns = new(StringComparer.OrdinalIgnoreCase);

    public bool TextColumn(string table, string column)
    {
        if (!_textColumns.TryGetValue(table, out var cols))
        {
            cols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using var c = new MySqlCommand("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND DATA_TYPE IN ('char','varchar','text','tinytext','mediumtext','longtext')", _db, _tx);
            c.Parameters.AddWithValue("@t", table);
            using (var rd = c.ExecuteReader()) while (rd.Read()) cols.Add(rd.GetString(0));
            _textColumns[table] = cols;
        }
        return cols.Contains(column);
    }

    public (List<string> Params, string Body)? Tvf(string name)
    {
        if (_tvfs == null)
        {
            _tvfs = new(StringComparer.OrdinalIgnoreCase);
            try
            {
                using var c = new MySqlCommand("SELECT name, params, body FROM __standin_tvf", _db, _tx);
                using var rd = c.ExecuteReader();
                while (rd.Read())
                    _tvfs[rd.GetString(0)] = (rd.GetString(1).Split(',', StringSplitOptions.RemoveEmptyEntries).ToList(), rd.GetString(2));
            }
            catch (MySqlException) { }
        }
        return _tvfs.TryGetValue(name, out var f) ? f : null;
    }
}
