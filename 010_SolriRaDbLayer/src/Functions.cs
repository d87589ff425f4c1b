using System;
using System.Collections.Generic;
using System.Data.SqlClient;



namespace SolriRa.DbLayer
{
    public class Functions
    {
        static myDB databaseIslemleri = new myDB();
        public static List<string> Sqller = new List<string>();
        public static SqlConnection conection = null;

        /// <summary>
        /// Turns a text value into a SQL literal: "NULL" when the text holds nothing but spaces,
        /// otherwise the text wrapped in single quotes. Embedded quotes are doubled, so
        /// "O'Neil" yields a valid literal.
        /// </summary>
        public static string SqlTextDuzenle(string strSql)
        {
            bool bosmu = true;
            bool varmi = false;

            // Empty pieces come only from spaces, so any non-empty piece means the text is not
            // blank. Tabs or newlines count as content here.
            foreach (var perStr in strSql.Split(' '))
            {
                if (perStr != "")
                    varmi = true;

                if (varmi == true)
                {
                    bosmu = false;
                    break;
                }
            }
            if (bosmu == true)
                return "NULL";
            else
                return "'" + strSql.Replace("'", "''") + "'";
        }
    }
}
