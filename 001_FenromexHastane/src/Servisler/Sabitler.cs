/*
 * Process-wide static values: a Parametre row loaded on first read and then cached, two strings
 * that callers assign, and the database server's current time.
 */
using System;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer.SQL;
using Fenromex.Hastane.Entities;

namespace Fenromex.Hastane.Servisler
{
    public static class Sabitler
    {
        private static Parametre _parametre;

        public static Parametre Parametre
        {
            get
            {
                // After the first successful load, the cached object comes back without another
                // query, so later changes to the table are not seen by this property.
                if (_parametre != null) return _parametre;
                var q = QueryBase.From("Parametre", "P")
                    .Select("P");
                _parametre = q.Single<Parametre>();
                return _parametre;
            }
        }

        public static string UserName { get; set; }

        public static string HostName { get; set; }

        public static DateTime NowDateTime
        {
            get
            {
                var servisler = new DbTable();
                var sql = "SELECT TARIH = GETDATE() ";
                servisler.SetSql(sql);
                servisler.Refresh();
                return servisler.GetValueDT(0);
            }
        }

    }
}
