/*
 * Reads every CihazModaltyTip row ordered by Adi. The method is static and needs no instance, so
 * the UserInfo passed to the constructor plays no part in it.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;

namespace Fenromex.Hastane.Servisler
{
    public class ServCihazModaltyTip : BaseServis
    {
        public ServCihazModaltyTip(UserInfo userInfo)
            : base(userInfo)
        {
        }
        public static List<CihazModaltyTip> GetAllCihazModalityTip()
        {
            var q =
                    QueryBase.From("CihazModaltyTip", "C")
                    .OrderBy("C.Adi")
                    .Select("C");
            var list = q.AsList<CihazModaltyTip>();
            return list;
        }
    }
}
