using System;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Servisler;

namespace Fenromex.Helper
{
    /// <summary>
    /// The user a service works for. It lives with 001 because it hands out the hospital's
    /// Parametre row. The last Medula request and answer are kept for the caller to show.
    /// </summary>
    public class UserInfo
    {
        public string UserName { get; private set; }

        public string HostName { get; private set; }

        public object WebServisGiris { get; set; }

        public object WebServisCevap { get; set; }

        /// <summary>
        /// The database connection is set apart (Database.SetDefaultConnectionString or Sabitler.xml);
        /// the user name and the machine name go into the rows the services write (Sabitler.UserName/HostName).
        /// </summary>
        public UserInfo(string userName, string password)
        {
            UserName = userName;
            HostName = Environment.MachineName;
            Sabitler.UserName = UserName;
            Sabitler.HostName = HostName;
        }

        public Parametre GetParametreTable()
        {
            return Sabitler.Parametre;
        }
    }
}
