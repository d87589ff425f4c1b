/*
 * Pulls readable text out of RTF strings. IsRtfText recognises the leading {\rtf header, and
 * RTFToText walks the characters once, keeping a stack of skip flags per brace group. Non-text
 * destinations are dropped, while paragraph marks, tabs and encoded characters become plain text.
 */
using System;
using System.Text;

namespace Fenromex.Helper
{
    public static class RTF
    {
        public static bool IsRtfText(this string text)
        {
            return text != null && text.TrimStart().StartsWith("{\\rtf");
        }

        /// <summary>
        /// Plain text of an RTF document: groups such as font and colour tables are dropped,
        /// \par and \line become new lines, \'xx is read in the Turkish code page (1254), \uN as Unicode.
        /// Text that is not RTF comes back as it is.
        /// </summary>
        public static string RTFToText(this string rtf)
        {
            if (!rtf.IsRtfText()) return rtf;

            var encoding = Encoding.GetEncoding(1254);
            var text = new StringBuilder();
            // Holds the skip flag in force when each group opened, and a closing brace restores
            // it. A destination such as fonttbl therefore silences only its own group, and an
            // unmatched closing brace clears skipping.
            var skipDepth = new System.Collections.Generic.Stack<bool>();
            bool skip = false;
            int ucSkip = 0;

            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { skipDepth.Push(skip); continue; }
                if (c == '}') { skip = skipDepth.Count > 0 && skipDepth.Pop(); continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\')
                {
                    if (ucSkip > 0) { ucSkip--; continue; }
                    if (!skip) text.Append(c);
                    continue;
                }

                if (i + 1 >= rtf.Length) break;
                char next = rtf[i + 1];
                if (next == '\\' || next == '{' || next == '}')
                {
                    if (!skip) text.Append(next);
                    i++;
                    continue;
                }
                if (next == '\'')
                {
                    // The two hex digits after the quote form one code-page byte; i += 3 passes
                    // the quote and both digits, and the loop's i++ moves on.
                    if (i + 3 < rtf.Length && !skip)
                        text.Append(encoding.GetString(new[] { Convert.ToByte(rtf.Substring(i + 2, 2), 16) }));
                    i += 3;
                    continue;
                }
                if (next == '*') { skip = true; i++; continue; }

                // A control word is letters, then an optional minus and digits, then one optional
                // space that belongs to it. For \fs24 followed by a space, word is fs and num is
                // 24, and i stops so that the loop's i++ lands after the space.
                int j = i + 1;
                while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                string word = rtf.Substring(i + 1, j - i - 1);
                int numStart = j;
                if (j < rtf.Length && rtf[j] == '-') j++;
                while (j < rtf.Length && char.IsDigit(rtf[j])) j++;
                string num = rtf.Substring(numStart, j - numStart);
                if (j < rtf.Length && rtf[j] == ' ') j++;
                i = j - 1;

                // A control symbol such as \~ has no letters; one extra step drops the symbol
                // character.
                if (word.Length == 0) { i = i + 1; continue; }
                switch (word)
                {
                    case "fonttbl": case "colortbl": case "stylesheet": case "info": case "pict":
                    case "header": case "footer": case "listtable": case "listoverridetable":
                        skip = true; break;
                    case "par": case "line":
                        if (!skip) text.AppendLine(); break;
                    case "tab":
                        if (!skip) text.Append('\t'); break;
                    case "u":
                        if (!skip && num.Length > 0) text.Append((char)(short)int.Parse(num));
                        ucSkip = 1; break;
                }
            }
            return text.ToString().Trim();
        }
    }
}
