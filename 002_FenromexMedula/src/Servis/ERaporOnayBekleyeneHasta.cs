/*
 * Holds one record as seven public string fields, with no logic of its own.
 */
using System;
using Fenromex.Helper;
using System.Data.SqlClient;

namespace Fenromex.Medula.Servis
{
    public class ERaporOnayBekleyeneHasta
    {
        public String raporTakipNo;
        public String adi;
        public String soyadi;
        public String tcKimlikNo;
        public String raporOnayDurumu;
        /// <summary>
        /// Kept as a plain string; this class does no parsing or format checking.
        /// </summary>
        public String raporTarihi;
        public String takipNo;

        /// <summary>
        /// Sets nothing, so every field stays null until assigned.
        /// </summary>
        public ERaporOnayBekleyeneHasta()
        {
        }
    }
}
