/*
 * Reads rows of the HizmetTuru table through the QueryBase builder. It returns either the full
 * list of rows whose IptalFlg is unset, or a single row looked up by KodID.
 */
using System;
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
    public class ServHizmetTuru : BaseServis
    {
        public ServHizmetTuru(UserInfo userInfo)
            : base(userInfo)
        { }

        public static List<HizmetTuru> GetAllHizmetTuru()
        {
            // ISNULL turns a missing IptalFlg into 'H', so rows with null or 'H' are kept and any
            // other flag value is dropped. The list is sorted by Adi.
            List<HizmetTuru> hizmetTuruList = QueryBase.From("HizmetTuru", "HT")
                                              .WhereAdd("ISNULL(HT.IptalFlg,'H') = 'H'")
                                              .OrderBy("HT.Adi")
                                              .Select("HT").AsList<HizmetTuru>();
            return hizmetTuruList;
        }

        public static HizmetTuru GetHizmetTuru(int TurID)
        {

            // TurID is supplied as the value for the ? placeholder. No IptalFlg filter is added
            // here, so a flagged row can still be returned.
            IQuery iqueryHizmetTuru = QueryBase.From("HizmetTuru", "HT").WhereAdd("HT.KodID = ?", TurID);
            HizmetTuru hizmetTuru = iqueryHizmetTuru.Select("HT").Single<HizmetTuru>();
            return hizmetTuru;
        }
    }
}
