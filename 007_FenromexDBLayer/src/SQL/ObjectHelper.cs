using System;

namespace Fenromex.DBLayer.SQL
{
    public static class ObjectHelper
    {

        public static Int32 ToInt32(this Object value)
        {
            // Null and DBNull both map to 0.
            if (value == null || value == DBNull.Value) return 0;
            return Convert.ToInt32(value);
        }

        public static DateTime ToDateTime(this Object value)
        {
            // Null and DBNull both map to DateTime.MinValue.
            if(value == null || value == DBNull.Value) return DateTime.MinValue;
            return Convert.ToDateTime(value);
        }

        /// <summary>
        /// Whether value equals one of the given values.
        /// </summary>
        public static bool In<T>(this T value, params T[] values)
        {
            return Array.IndexOf(values, value) >= 0;
        }
    }
}
