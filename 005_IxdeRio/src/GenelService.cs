using System.Collections.Generic;
using Microsoft.Win32;
using System;
using System.Net.Mail;
using IxdeRio.Genel;
using ICSharpCode.SharpZipLib.Zip;

namespace IxdeRio
{
    public class GenelService
    {
        /// <summary>
        /// Returns the names of the machine-wide ODBC data sources under HKLM
        /// Software\ODBC\ODBC.INI\ODBC Data Sources. Returns an empty list when that key or one
        /// above it is absent (Mono's registry holds no ODBC key until one is written).
        /// </summary>
        public List<string> GetOdbcList()
        {
            List<string> odbcList = new List<string>();
            RegistryKey key = Registry.LocalMachine;
            key=key.OpenSubKey("Software");
            key=key?.OpenSubKey("ODBC");
            key=key?.OpenSubKey("ODBC.INI");
            key=key?.OpenSubKey("ODBC Data Sources");
            if (key == null)
            {
                return odbcList;
            }

            Array names = key.GetValueNames();
            for (int i = 0; i < names.Length; i++)
            {
                odbcList.Add(names.GetValue(i).ToString());
            }

            return odbcList;
        }
    }
}
