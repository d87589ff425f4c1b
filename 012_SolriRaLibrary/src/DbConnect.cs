using SolriRa.DbLayer;

namespace SolriRa.Library
{
    /// <summary>
    /// Static entry point that forwards connection settings to myDB; nothing is validated here, so
    /// null or empty values pass through unchanged.
    /// </summary>
    public static class DbConnect
    {
        /// <summary>
        /// sunucuyu belirler
        /// </summary>
        /// <param name="ServerName">sunucu adı</param>
        /// <param name="DatabaseName">db adı</param>
        /// <param name="UserName">sunucu kullanıcı adı</param>
        /// <param name="Password">sunucu şifre</param>
        public static void Connet(string ServerName, string DatabaseName, string UserName,
            string Password)
        {
            // Each value is assigned separately, so the settings are only complete after all four
            // lines have run.
            myDB.ServerName = ServerName;
            myDB.DatabaseName = DatabaseName;
            myDB.UserName = UserName;
            myDB.Password = Password;
        }
    }
}
