/*
 * Lists every stock material group, ordered by code and then by name.
 */
using System.Collections.Generic;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;

namespace Fenromex.Hastane.Servisler
{
    public class ServStokMalzemeGrup : BaseServis
    {                   
        public ServStokMalzemeGrup(UserInfo userInfo)
            : base(userInfo)
        {
        }

        /// <summary>
        /// Static, so it runs without a UserInfo and does not use the instance built by the
        /// constructor.
        /// </summary>
        public static List<StokMalzemeGrup> GetAllStokMalzemeGrup()
        {
            IQuery query = QueryBase.From<StokMalzemeGrup>("SM").OrderBy("SM.Kodu, SM.Adi").Select("SM");
            List<StokMalzemeGrup> result = ((IQueryBase)query).AsList<StokMalzemeGrup>();
            return result;
        }
    }
}
