// A stand-in for SQL Server, for running the project here (see README): splits T-SQL text into tokens
// (comments dropped, whitespace folded), and renders tokens back as MariaDB text.
using System.Text;

namespace SqlServerStandIn;

enum K { Word, Ident, Str, Num, Lit, Var, Op }

sealed class Tok
{
    public K Kind;
    public string Text;      // as written; for Ident the bare name
    public Tok(K kind, string text) { Kind = kind; Text = text; }
    public bool Is(string word) => Kind == K.Word && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] words) => Kind == K.Word && words.Any(w => Text.Equals(w, StringComparison.OrdinalIgnoreCase));
    public bool IsOp(string op) => Kind == K.Op && Text == op;
    public bool IsName => Kind == K.Word || Kind == K.Ident;
    public string Upper => Text.ToUpperInvariant();
    public override string ToString() => Text;
    public static Tok W(string s) => new(K.Word, s);
    public static Tok O(string s) => new(K.Op, s);
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                // An unclosed block comment silently drops the rest of the text here, where SQL
                // Server reports a missing end comment mark.
                continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                int st = i; if (c != '\'') i++;
                i++;
                // An unclosed string runs to the end of the text and is kept as a token here,
                // where SQL Server raises an unclosed quotation mark error.
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else break; } else i++; }
                i++;
                r.Add(new Tok(K.Str, s[st..Math.Min(i, n)]));
                continue;
            }
            // Backquoted names are taken as identifiers here, which T-SQL does not do, and double
            // quotes always make an identifier, whereas SQL Server reads them as strings when
            // QUOTED_IDENTIFIER is OFF.
            if (c == '[' || c == '"' || c == '`')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; } else break; } else sb.Append(s[i++]); }
                i++;
                r.Add(new Tok(K.Ident, sb.ToString()));
                continue;
            }
            if (c == '@')
            {
                int st = i; i++;
                if (i < n && s[i] == '@') i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                r.Add(new Tok(K.Var, s[st..i]));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i;
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++; }
                else
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                }
                r.Add(new Tok(K.Num, s[st..i]));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                r.Add(new Tok(K.Word, s[st..i]));
                continue;
            }
            if (i + 1 < n)
            {
                string two = s.Substring(i, 2);
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "||" or ":=")
                { r.Add(new Tok(K.Op, two)); i += 2; continue; }
            }
            r.Add(new Tok(K.Op, c.ToString()));
            i++;
        }
        return r;
    }

    /// <summary>MariaDB text of tokens; Var tokens pass through <paramref name="var"/> when given.</summary>
    public static string Render(IList<Tok> toks, Func<Tok, string> var = null)
    {
        var sb = new StringBuilder();
        Tok prev = null;
        foreach (var t in toks)
        {
            string text = t.Kind switch
            {
                K.Ident => "`" + t.Text.Replace("`", "``") + "`",
                K.Word when t.Text.Contains('#') => "`" + t.Text.Replace("`", "``") + "`",
                K.Var when var != null => var(t) ?? t.Text,
                _ => t.Text
            };
            if (prev != null && NeedSpace(prev, t)) sb.Append(' ');
            sb.Append(text);
            prev = t;
        }
        return sb.ToString();
    }

    static bool NeedSpace(Tok a, Tok b)
    {
        if (b.IsOp(".") || b.IsOp(",") || b.IsOp(")") || b.IsOp(";")) return false;
        if (a.IsOp(".") || a.IsOp("(")) return false;
        if (b.IsOp("(") && (a.Kind == K.Word || a.Kind == K.Ident) && !a.IsAny("INTERVAL", "AS", "IN", "AND", "OR", "NOT")) return false;
        return true;
    }

    public static int Match(IList<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) { d--; if (d == 0) return i; }
        }
        throw new SqlError(102, "Incorrect syntax: unbalanced parentheses.");
    }

    /// <summary>Top-level comma-separated pieces of a token range.</summary>
    public static List<List<Tok>> SplitCommas(IList<Tok> t)
    {
        var r = new List<List<Tok>> { new() };
        int d = 0, c = 0;
        foreach (var x in t)
        {
            if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
            else if (x.Is("CASE")) c++; else if (x.Is("END") && c > 0) c--;
            if (x.IsOp(",") && d == 0 && c == 0) { r.Add(new()); continue; }
            r[^1].Add(x);
        }
        if (r.Count == 1 && r[0].Count == 0) r.Clear();
        return r;
    }

    public static List<Tok> JoinCommas(IEnumerable<List<Tok>> parts)
    {
        var r = new List<Tok>();
        foreach (var p in parts) { if (r.Count > 0) r.Add(Tok.O(",")); r.AddRange(p); }
        return r;
    }
}

/// <summary>An error to hand back to the client as a SQL Server error token.</summary>
sealed class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}
