using System;

namespace SolriRa.Entity.Core
{
    public class Tools
    {

        /// <summary>
        /// Year, month and day are written as yyyyMMdd. When saniye is true (it is false when left
        /// out, as for birth dates), hour and minute are also added, but seconds never are. The year is not padded: Year=2021, Month=3, Day=5
        /// gives "20210305", and DateTime.MinValue gives "10101".
        /// </summary>
        public static string ConvertDateTimeToString(DateTime datetime, bool saniye = false)
        {
            string reString = datetime.Year + SayiCevir(datetime.Month) + SayiCevir(datetime.Day);
            if (saniye)
            {
                reString += SayiCevir(datetime.Hour) + SayiCevir(datetime.Minute);
            }
            return reString;
        }

        private static string SayiCevir(int i)
        {
            // Only values 0 to 9 get a leading zero. That is enough for month, day, hour and
            // minute, which are never negative.
            if (i >= 0 && i <= 9)
            {
                return "0" + i;
            }
            else
            {
                return i.ToString();
            }
        }
    }
}
