using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fenromex.Helper
{
    public static class StringHelper
    {
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Part of the text from the 0-based start, at most length characters; never throws on short text.
        /// </summary>
        public static string Mid(this string value, int start, int length)
        {
            if (value == null || start >= value.Length) return "";
            return value.Substring(start, Math.Min(length, value.Length - start));
        }

        public static int Find(this string value, string search)
        {
            if (value == null || search == null) return -1;
            return value.IndexOf(search, StringComparison.Ordinal);
        }

        /// <summary>
        /// Only digits: a barcode or an identity number.
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            return !IsEmpty(value) && value.Trim().All(char.IsDigit);
        }

        public static int ToInt32(this string value)
        {
            int result;
            return int.TryParse((value ?? "").Trim(), out result) ? result : 0;
        }

        public static long ToLong(this string value)
        {
            long result;
            return long.TryParse((value ?? "").Trim(), out result) ? result : 0;
        }

        /// <summary>
        /// Takes both "5,6" and "5.6"; empty or unreadable text gives 0.
        /// </summary>
        public static double ToDouble(string value)
        {
            double result;
            return double.TryParse((value ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>
        /// The text between the first start marker and the next end marker after it; "" when either is missing.
        /// </summary>
        public static string GetBetweenTags(string value, string startTag, string endTag)
        {
            if (value == null) return "";
            int start = value.IndexOf(startTag, StringComparison.Ordinal);
            if (start < 0) return "";
            start += startTag.Length;
            int end = value.IndexOf(endTag, start, StringComparison.Ordinal);
            if (end < 0) return "";
            return value.Substring(start, end - start).Trim();
        }

        /// <summary>
        /// The content of the sıra-th (1-based) element named tag, with or without a namespace prefix; null when absent.
        /// </summary>
        public static string XMLBilgiAl(string xml, string tag, int sira)
        {
            if (xml == null) return null;
            var matches = Regex.Matches(xml, "<(?:[\\w.-]+:)?" + Regex.Escape(tag) + "(?:\\s[^>]*)?>(.*?)</(?:[\\w.-]+:)?" + Regex.Escape(tag) + "\\s*>", RegexOptions.Singleline);
            if (sira < 1 || matches.Count < sira) return null;
            return matches[sira - 1].Groups[1].Value;
        }
    }
}
