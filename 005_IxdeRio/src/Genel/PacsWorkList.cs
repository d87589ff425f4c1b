/*
 * Declares PacsWorkList, a public class with no members.
 */
using Fenromex.DBLayer;
using Fenromex.Helper;
using ZaltaRio;
using SolriRa.Entity;
using SolriRa.Library;
using System.Data.SqlClient;

namespace IxdeRio.Genel
{
    public class PacsWorkList
    {
    }
}
