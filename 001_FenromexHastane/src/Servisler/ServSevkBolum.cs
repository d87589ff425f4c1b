/*
 * Returns every SevkBolum row, sorted by BolumAdi.
 */
using System.Collections.Generic;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane;

namespace Fenromex.Hastane.Servisler
{
    public class ServSevkBolum : BaseServis
    {
        public ServSevkBolum(UserInfo userInfo)
            : base(userInfo)
        { }

        /// <summary>
        /// No WhereAdd is used, so every row of the table is returned. The method is static, so no
        /// ServSevkBolum instance is needed.
        /// </summary>
        public static List<SevkBolum> GetAllSevkBolum()
        {
            List<SevkBolum> sb = QueryBase.From("SevkBolum", "SB")
                                               .OrderBy("SB.BolumAdi")
                                               .Select("SB").AsList<SevkBolum>();
            return sb;
        }
    }
}
