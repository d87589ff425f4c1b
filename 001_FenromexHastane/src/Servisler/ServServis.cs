/*
 * Lists every Servis row whose IptalFlg is null or 'H'. No ordering is applied.
 */
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.DBLayer.Queries;

namespace Fenromex.Hastane.Servisler
{
    public class ServServis : BaseServis
    {
        public ServServis(UserInfo userInfo)
            : base(userInfo)
        { }

        public static List<Servis> GetAllServis()
        {
            // ISNULL treats a missing flag as 'H'. A row carrying any other flag value is left
            // out.
            IQuery iQueryServis = QueryBase.From("Servis", "S")
                                          .WhereAdd("ISNULL(S.IptalFlg,'H') = 'H'")
                                          .Select("S");
            List<Servis> servisList = iQueryServis.AsList<Servis>();
            return servisList;
        }
    }
}
