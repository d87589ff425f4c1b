// A stand-in for SQL Server, for running the project here (see README): the TDS data types and tokens
// it reads from SqlClient (parameter types and values) and writes back (column metadata, rows, DONE,
// RETURNVALUE, ERROR, ENVCHANGE, LOGINACK).
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A TDS TYPE_INFO: the wire type and its length, precision, scale and collation.</summary>
sealed class TdsType
{
    public const byte IntN = 0x26, BitN = 0x68, DecimalN = 0x6A, NumericN = 0x6C, FltN = 0x6D, MoneyN = 0x6E,
        DateTimeN = 0x6F, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B, GuidN = 0x24,
        BigVarBinary = 0xA5, BigVarChar = 0xA7, BigBinary = 0xAD, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF,
        Text = 0x23, NText = 0x63, Image = 0x22, Xml = 0xF1, Null = 0x1F,
        Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Int8 = 0x7F, DateTim4 = 0x3A, Flt4 = 0x3B, Money = 0x3C,
        DateTime8 = 0x3D, Flt8 = 0x3E, Money4 = 0x7A;

    public byte Type;
    public int Length;          // byte length (0xFFFF for the MAX types)
    public byte Precision, Scale;
    public byte[] Collation = DefaultCollation;
    public bool Plp => Length == 0xFFFF && (Type == NVarChar || Type == BigVarChar || Type == BigVarBinary || Type == Xml);

    // Turkish_CI_AS: LCID 0x041F, code page 1254.
    public static readonly byte[] DefaultCollation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };

    public static TdsType Int(int bytes) => new() { Type = IntN, Length = bytes };
    public static TdsType NVar(int chars) => new() { Type = NVarChar, Length = chars > 4000 ? 0xFFFF : Math.Max(1, chars) * 2 };
    public static TdsType VarBin(int bytes) => new() { Type = BigVarBinary, Length = bytes > 8000 ? 0xFFFF : Math.Max(1, bytes) };
    public static TdsType Dec(int p, int s) { p = Math.Clamp(p, 1, 38); s = Math.Clamp(s, 0, p); return new() { Type = DecimalN, Length = DecLen(p), Precision = (byte)p, Scale = (byte)s }; }
    static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;

    public static Encoding CodePage(byte[] collation)
    {
        int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
        // Only these five LCIDs get their own code page and every other collation is decoded as
        // code page 1252, unlike SQL Server, which takes the code page from each collation.
        int cp = lcid switch { 0x041F => 1254, 0x0419 => 1251, 0x0408 => 1253, 0x0411 => 932, 0x0804 => 936, _ => 1252 };
        // When the runtime cannot supply the code page encoding, Latin1 is used instead, so
        // character data is then not converted with the collation's code page as SQL Server would
        // convert it.
        try { return Encoding.GetEncoding(cp); } catch { return Encoding.Latin1; }
    }

    // ---- reading (parameters from SqlClient) ----

    public static TdsType Read(BinaryReader r)
    {
        var t = new TdsType { Type = r.ReadByte() };
        switch (t.Type)
        {
            case Int1: case Bit: t.Length = 1; break;
            case Int2: t.Length = 2; break;
            case Int4: case DateTim4: case Flt4: case Money4: t.Length = 4; break;
            case Int8: case Money: case DateTime8: case Flt8: t.Length = 8; break;
            case Null: break;
            case GuidN: case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: t.Length = r.ReadByte(); break;
            case DecimalN: case NumericN: t.Length = r.ReadByte(); t.Precision = r.ReadByte(); t.Scale = r.ReadByte(); break;
            case DateN: t.Length = 3; break;
            case TimeN: case DateTime2N: case DateTimeOffsetN: t.Scale = r.ReadByte(); break;
            case BigVarBinary: case BigBinary: t.Length = r.ReadUInt16(); break;
            case BigVarChar: case BigChar: case NVarChar: case NChar: t.Length = r.ReadUInt16(); t.Collation = r.ReadBytes(5); break;
            case Text: case NText: t.Length = r.ReadInt32(); t.Collation = r.ReadBytes(5); break;
            case Image: t.Length = r.ReadInt32(); break;
            // Any XML schema collection named in the type info is read past and dropped, so XML
            // parameters are never validated against a schema, unlike SQL Server with typed XML.
            case Xml: t.Length = 0xFFFF; if (r.ReadByte() != 0) { ReadBVar(r); ReadBVar(r); r.ReadBytes(r.ReadUInt16() * 2); } break;
            // Types outside this list, such as sql_variant, user-defined and table-valued types,
            // throw here, while SQL Server accepts them as parameters.
            default: throw new NotSupportedException("TDS type 0x" + t.Type.ToString("X2") + " is not supported by the stand-in");
        }
        return t;
    }

    public static string ReadBVar(BinaryReader r) => Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));

    static byte[] ReadPlp(BinaryReader r)
    {
        ulong total = r.ReadUInt64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)n));
        return ms.ToArray();
    }

    public object ReadValue(BinaryReader r)
    {
        switch (Type)
        {
            case Null: return null;
            case Int1: return (object)r.ReadByte();
            case Bit: return r.ReadByte() != 0;
            case Int2: return r.ReadInt16();
            case Int4: return r.ReadInt32();
            case Int8: return r.ReadInt64();
            case Flt4: return r.ReadSingle();
            case Flt8: return r.ReadDouble();
            case Money: case Money4: case DateTime8: case DateTim4: return Fixed(r, Length);
            case BigVarBinary: case BigBinary:
                if (Plp) return ReadPlp(r);
                { int n = r.ReadUInt16(); return n == 0xFFFF ? null : r.ReadBytes(n); }
            case BigVarChar: case BigChar:
                if (Plp) { var b = ReadPlp(r); return b == null ? null : CodePage(Collation).GetString(b); }
                { int n = r.ReadUInt16(); return n == 0xFFFF ? null : CodePage(Collation).GetString(r.ReadBytes(n)); }
            case NVarChar: case NChar: case Xml:
                if (Plp) { var b = ReadPlp(r); return b == null ? null : Encoding.Unicode.GetString(b); }
                { int n = r.ReadUInt16(); return n == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(n)); }
            case Text: case NText: case Image:
                {
                    int n = r.ReadInt32();
                    if (n == -1) return null;
                    var b = r.ReadBytes(n);
                    return Type == Image ? b : Type == NText ? Encoding.Unicode.GetString(b) : CodePage(Collation).GetString(b);
                }
        }
        // The nullable types: a length byte, 0 for NULL.
        int len = r.ReadByte();
        if (len == 0) return null;
        switch (Type)
        {
            case IntN: return len switch { 1 => (object)r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => r.ReadInt64() };
            case BitN: return r.ReadByte() != 0;
            case FltN: return len == 4 ? r.ReadSingle() : r.ReadDouble();
            case GuidN: return new Guid(r.ReadBytes(16));
            case DecimalN: case NumericN:
                {
                    bool pos = r.ReadByte() == 1;
                    var mag = new BigInteger(r.ReadBytes(len - 1), isUnsigned: true);
                    decimal d = (decimal)mag / Pow10(Scale);
                    return pos ? d : -d;
                }
            case MoneyN: case DateTimeN: return Fixed(r, len);
            case DateN: return ReadDate(r);
            case TimeN: return ReadTime(r, len, Scale);
            case DateTime2N: { var t = ReadTime(r, len - 3, Scale); return ReadDate(r).Add(t); }
            case DateTimeOffsetN:
                {
                    var t = ReadTime(r, len - 5, Scale); var d = ReadDate(r).Add(t); short off = r.ReadInt16();
                    return new DateTimeOffset(d, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(off));
                }
        }
        throw new NotSupportedException("TDS type 0x" + Type.ToString("X2"));
    }

    object Fixed(BinaryReader r, int len)
    {
        bool money = Type == Money || Type == Money4 || Type == MoneyN;
        if (money)
            return len == 4 ? r.ReadInt32() / 10000m : (((long)r.ReadInt32() << 32) | r.ReadUInt32()) / 10000m;
        if (len == 4) { int days = r.ReadUInt16(); int mins = r.ReadUInt16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
        { int days = r.ReadInt32(); uint ticks = r.ReadUInt32(); return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)); }
    }

    static DateTime ReadDate(BinaryReader r)
    {
        var b = r.ReadBytes(3);
        return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
    }

    static TimeSpan ReadTime(BinaryReader r, int len, int scale)
    {
        var b = r.ReadBytes(len);
        long v = 0;
        for (int i = len - 1; i >= 0; i--) v = (v << 8) | b[i];
        for (int i = scale; i < 7; i++) v *= 10;
        return new TimeSpan(v);
    }

    static decimal Pow10(int n) { decimal d = 1; for (int i = 0; i < n; i++) d *= 10; return d; }

    // ---- writing (column metadata, rows, return values) ----

    public void WriteInfo(BinaryWriter w)
    {
        w.Write(Type);
        switch (Type)
        {
            case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case GuidN: w.Write((byte)Length); break;
            case DecimalN: case NumericN: w.Write((byte)Length); w.Write(Precision); w.Write(Scale); break;
            case DateN: break;
            case TimeN: case DateTime2N: case DateTimeOffsetN: w.Write(Scale); break;
            case BigVarBinary: case BigBinary: w.Write((ushort)Length); break;
            case BigVarChar: case BigChar: case NVarChar: case NChar: w.Write((ushort)Length); w.Write(Collation); break;
            case Xml: w.Write((byte)0); break;
            // Only these types can be described in column metadata, so text, ntext, image and the
            // fixed-length types throw here, though SQL Server sends them in result sets.
            default: throw new NotSupportedException("TDS type 0x" + Type.ToString("X2") + " cannot be written by the stand-in");
        }
    }

    public void WriteValue(BinaryWriter w, object v)
    {
        if (v is DBNull) v = null;
        switch (Type)
        {
            case IntN:
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)Length);
                long l = Convert.ToInt64(v is bool flag ? (flag ? 1 : 0) : v);
                if (Length == 1) w.Write((byte)l); else if (Length == 2) w.Write((short)l); else if (Length == 4) w.Write((int)l); else w.Write(l);
                return;
            case BitN:
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v is string text ? (object)(text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase)) : v) ? 1 : 0));
                return;
            case FltN:
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)Length);
                if (Length == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v));
                return;
            case MoneyN:
                if (v == null) { w.Write((byte)0); return; }
                {
                    long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                    w.Write((byte)Length);
                    if (Length == 4) w.Write((int)m); else { w.Write((int)(m >> 32)); w.Write((uint)m); }
                }
                return;
            case DecimalN: case NumericN:
                if (v == null) { w.Write((byte)0); return; }
                {
                    decimal d = Math.Round(Convert.ToDecimal(v), Scale, MidpointRounding.AwayFromZero);
                    var bits = decimal.GetBits(d);
                    var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    int sc = (bits[3] >> 16) & 0xFF;
                    mag *= BigInteger.Pow(10, Scale - sc);
                    w.Write((byte)Length);
                    w.Write((byte)(d < 0 ? 0 : 1));
                    var raw = mag.ToByteArray(isUnsigned: true);
                    var buf = new byte[Length - 1];
                    Array.Copy(raw, buf, Math.Min(raw.Length, buf.Length));
                    w.Write(buf);
                }
                return;
            case DateTimeN:
                if (v == null) { w.Write((byte)0); return; }
                {
                    var dt = ToDateTime(v);
                    w.Write((byte)Length);
                    if (Length == 4)
                    {
                        w.Write((ushort)(dt.Date - new DateTime(1900, 1, 1)).Days);
                        w.Write((ushort)Math.Round(dt.TimeOfDay.TotalMinutes));
                        return;
                    }
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { ticks = 0; days++; }
                    w.Write(days); w.Write((uint)ticks);
                }
                return;
            case DateN:
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)3); WriteDays(w, ToDateTime(v));
                return;
            case TimeN: case DateTime2N: case DateTimeOffsetN:
                if (v == null) { w.Write((byte)0); return; }
                {
                    int tl = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                    DateTime dt; short off = 0;
                    if (v is DateTimeOffset dto) { dt = dto.UtcDateTime; off = (short)dto.Offset.TotalMinutes; }
                    else if (v is TimeSpan ts0) dt = DateTime.MinValue.Add(ts0);
                    else dt = ToDateTime(v);
                    w.Write((byte)(tl + (Type == TimeN ? 0 : 3) + (Type == DateTimeOffsetN ? 2 : 0)));
                    long t = dt.TimeOfDay.Ticks;
                    for (int i = Scale; i < 7; i++) t /= 10;
                    for (int i = 0; i < tl; i++) { w.Write((byte)t); t >>= 8; }
                    if (Type != TimeN) WriteDays(w, dt);
                    if (Type == DateTimeOffsetN) w.Write(off);
                }
                return;
            case GuidN:
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)16); w.Write((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray());
                return;
            case NVarChar: case NChar: case Xml:
                WriteBytes(w, v == null ? null : Encoding.Unicode.GetBytes(ToText(v)));
                return;
            case BigVarChar: case BigChar:
                WriteBytes(w, v == null ? null : CodePage(Collation).GetBytes(ToText(v)));
                return;
            case BigVarBinary: case BigBinary:
                WriteBytes(w, v == null ? null : v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString()));
                return;
        }
        throw new NotSupportedException("TDS type 0x" + Type.ToString("X2"));
    }

    static string ToText(object v) => v switch
    {
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        byte[] b => Encoding.UTF8.GetString(b),
        _ => v.ToString()
    };

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d,
        DateTimeOffset o => o.DateTime,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        TimeSpan t => new DateTime(1900, 1, 1).Add(t),
        _ => Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture)
    };

    static void WriteDays(BinaryWriter w, DateTime d)
    {
        int days = (int)(d.Date.Ticks / TimeSpan.TicksPerDay);
        w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16));
    }

    void WriteBytes(BinaryWriter w, byte[] b)
    {
        if (Plp)
        {
            if (b == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
            w.Write(0);
            return;
        }
        if (b == null) { w.Write((ushort)0xFFFF); return; }
        if (b.Length > Length) Array.Resize(ref b, Length);
        w.Write((ushort)b.Length); w.Write(b);
    }
}

/// <summary>Builds the token stream of one reply.</summary>
sealed class TokenWriter
{
    public const ushort DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    readonly MemoryStream _ms = new();
    public readonly BinaryWriter W;
    public TokenWriter() { W = new BinaryWriter(_ms, Encoding.Unicode); }
    public byte[] ToArray() { W.Flush(); return _ms.ToArray(); }
    public bool Empty => _ms.Length == 0;

    public void BVar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    void USVar(string s) { s ??= ""; if (s.Length > 32000) s = s[..32000]; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

    public void ColMetadata(IList<(string Name, TdsType Type)> cols)
    {
        W.Write((byte)0x81); W.Write((ushort)cols.Count);
        // Every column is sent with user type 0 and the same fixed flags, whereas SQL Server sets
        // the flags for each column from its nullability, identity and updatability.
        foreach (var c in cols) { W.Write(0u); W.Write((ushort)0x0009); c.Type.WriteInfo(W); BVar(c.Name); }
    }

    public void Row(IList<(string Name, TdsType Type)> cols, object[] values)
    {
        W.Write((byte)0xD1);
        for (int i = 0; i < cols.Count; i++) cols[i].Type.WriteValue(W, values[i]);
    }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        W.Write(token); W.Write(status); W.Write(curCmd); W.Write(count);
    }

    public void Message(bool error, int number, byte state, byte cls, string text, string server, string proc, int line)
    {
        var body = new TokenWriter();
        body.W.Write(number); body.W.Write(state); body.W.Write(cls);
        body.USVar(text); body.BVar(server); body.BVar(proc); body.W.Write(line);
        var b = body.ToArray();
        W.Write(error ? (byte)0xAA : (byte)0xAB); W.Write((ushort)b.Length); W.Write(b);
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        var body = new TokenWriter();
        body.W.Write(type); body.BVar(newValue); body.BVar(oldValue);
        var b = body.ToArray();
        W.Write((byte)0xE3); W.Write((ushort)b.Length); W.Write(b);
    }

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        W.Write((byte)0xE3); W.Write((ushort)(3 + newValue.Length + oldValue.Length));
        W.Write(type); W.Write((byte)newValue.Length); W.Write(newValue); W.Write((byte)oldValue.Length); W.Write(oldValue);
    }

    public void LoginAck(uint tdsVersion)
    {
        var body = new TokenWriter();
        body.W.Write((byte)1);
        body.W.Write((byte)(tdsVersion >> 24)); body.W.Write((byte)(tdsVersion >> 16)); body.W.Write((byte)(tdsVersion >> 8)); body.W.Write((byte)tdsVersion);
        body.BVar("Microsoft SQL Server");
        // LOGINACK always reports the same fixed server version here, unlike SQL Server, which
        // reports its own build.
        body.W.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        var b = body.ToArray();
        W.Write((byte)0xAD); W.Write((ushort)b.Length); W.Write(b);
    }

    public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }

    public void ReturnValue(ushort ordinal, string name, TdsType type, object value)
    {
        W.Write((byte)0xAC); W.Write(ordinal); BVar(name); W.Write((byte)1); W.Write(0u); W.Write((ushort)0);
        type.WriteInfo(W); type.WriteValue(W, value);
    }
}
