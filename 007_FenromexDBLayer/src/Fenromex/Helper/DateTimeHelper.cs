using System;

namespace Fenromex.Helper
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// The date as Medula writes it (dd.MM.yyyy); an unset date gives "".
        /// </summary>
        public static string ToDateString(this DateTime value)
        {
            if (value == DateTime.MinValue) return "";
            return value.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// The first moment of the day.
        /// </summary>
        public static DateTime MinTarih(this DateTime value)
        {
            return value.Date;
        }

        /// <summary>
        /// The last second of the day.
        /// </summary>
        public static DateTime MaxTarih(this DateTime value)
        {
            return value.Date.AddDays(1).AddSeconds(-1);
        }

        public static DateTime? MinTarih(this DateTime? value)
        {
            return value.HasValue ? MinTarih(value.Value) : null;
        }

        public static DateTime? MaxTarih(this DateTime? value)
        {
            return value.HasValue ? MaxTarih(value.Value) : null;
        }
    }
}
