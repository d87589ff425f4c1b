/*
 * Returns the LabTupu rows that have Kultur set to 'E' and are not flagged through IptalFlg.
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
    public class ServLabTupu : BaseServis
    {
        public ServLabTupu(UserInfo userInfo)
            : base(userInfo)
        { }

        public static List<LabTupu> LabTupuSadeceKulturler()
        {
            // Both conditions must hold. The != 'E' test keeps rows whose IptalFlg is null, 'H' or
            // any value other than 'E'.
            List<LabTupu> result = QueryBase.From("LabTupu", "LT")
                                            .WhereAdd("LT.Kultur = 'E'")
                                            .WhereAdd("ISNULL(LT.IptalFlg,'H') != 'E'")
                                            .Select("LT").AsList<LabTupu>();
            return result;
        }

    }
}
