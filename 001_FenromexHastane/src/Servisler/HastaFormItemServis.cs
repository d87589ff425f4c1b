/*
 * Keeps a Parametre table taken from the user's info and a new DbTable, both fixed at
 * construction.
 */
using System.Data.SqlClient;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer.SQL;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Medula;

namespace Fenromex.Hastane.Servisler
{
    public class HastaFormItemServis : BaseServis
    {
        readonly Parametre _Parametre;
        readonly DbTable _DbTable;

        public HastaFormItemServis(UserInfo userInfo)
            : base(userInfo)
        {
            // This cast throws InvalidCastException if GetParametreTable returns another type.
            _Parametre = (Parametre)userInfo.GetParametreTable();
            _DbTable = new DbTable();
        }
    }
}
