/*
 * Read-only lookups for RaporBilgisi records and related report rows, keyed either by FORM_ID plus
 * RAPOR_ID, by RAPOR_ID alone, or by a row ID. The three RaporBilgisi methods use the same filter
 * and differ only in how much related data they join and select, so a caller can pick the
 * narrowest one it needs. Single-row lookups go through Single<T>, while GetEswlTasBilgisi returns
 * a list for a report.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;

namespace Fenromex.Hastane.Servisler
{
    public class ServRaporBilgisi : BaseServis
    {
        public ServRaporBilgisi(UserInfo userInfo)
            : base(userInfo)
        {

        }

        /// <summary>
        /// RaporBilgisiDetay and both personnel links are left joins and may be absent. HastaForm
        /// and its Hastası are inner joins, so a report without them is not returned.
        /// </summary>
        public RaporBilgisi GetRaporBilgisiWithHastaFormAndHastası(int FormID, int RaporID)
        {
            var raporBilgisiQ =
                QueryBase.From("RaporBilgisi", "RB")
                    .LeftJoin("RB.RaporBilgisiDetay", "RBD")
                    .InnerJoin("RB.HastaForm", "HF")
                    .InnerJoin("HF.Hastası", "H")
                    .LeftJoin("RB.PersonelSevkEden", "PS")
                    .LeftJoin("RB.PersonelKurul", "PK")
                    .WhereAdd("RB.FORM_ID= ?", FormID)
                    .WhereAdd("RB.RAPOR_ID = ?", RaporID)
                    .Select("RB", "HF", "H", "RBD", "PS", "PK");

            return raporBilgisiQ.Single<RaporBilgisi>();
        }

        /// <summary>
        /// Only HastaForm is joined, and the join is inner, so a report lacking a form is excluded
        /// here but is still found by GetRaporBilgisi.
        /// </summary>
        public RaporBilgisi GetRaporBilgisiWithHastaForm(int FormID, int RaporID)
        {
            var raporBilgisiQ =
                QueryBase.From("RaporBilgisi", "RB")
                    .InnerJoin("RB.HastaForm", "HF")
                    .WhereAdd("RB.FORM_ID= ?", FormID)
                    .WhereAdd("RB.RAPOR_ID = ?", RaporID)
                    .Select("RB", "HF");

            return raporBilgisiQ.Single<RaporBilgisi>();
        }

        public RaporBilgisi GetRaporBilgisi(int FormID, int RaporID)
        {

            var raporBilgisiQ =
                QueryBase.From("RaporBilgisi", "RB")
                    .WhereAdd("RB.FORM_ID= ?", FormID)
                    .WhereAdd("RB.RAPOR_ID = ?", RaporID)
                    .Select("RB");

            return raporBilgisiQ.Single<RaporBilgisi>();

        }

        /// <summary>
        /// Filtered by RAPOR_ID alone, unlike the RaporBilgisi methods, which also require FORM_ID.
        /// </summary>
        public RaporBilgisiIsgormezlik GetIsGoremezlikRaporu(int RaporID)
        {
            var raporBilgisiQ =
               QueryBase.From("RaporBilgisiIsgormezlik", "RBI")
                   .WhereAdd("RBI.RAPOR_ID = ?", RaporID)
                   .Select("RBI");

            return raporBilgisiQ.Single<RaporBilgisiIsgormezlik>();
        }

        public RaporTedavi GetTedaviRapor(int RaporID)
        {

            var raporTedaviQ =
                QueryBase.From("RaporTedavi", "RT")
                    .WhereAdd("RT.RAPOR_ID = ?", RaporID)
                    .Select("RT");

            return raporTedaviQ.Single<RaporTedavi>();

        }

        /// <summary>
        /// A report can have several RaporBilgisiEswlTasBilgisi rows, so all matches come back as a
        /// list instead of through Single.
        /// </summary>
        public List<RaporBilgisiEswlTasBilgisi> GetEswlTasBilgisi(int RaporID)
        {
            var eswlTasBilgisiQ =
             QueryBase.From("RaporBilgisiEswlTasBilgisi", "RBF")
                        .WhereAdd("RBF.RAPOR_ID = ?", RaporID)
             .Select("RBF");

            return eswlTasBilgisiQ.AsList<RaporBilgisiEswlTasBilgisi>();
        }

        /// <summary>
        /// Looks up by the row's own ID, not by RAPOR_ID.
        /// </summary>
        public RaporBilgisiEswtVucutBolgesi GetEswtVucutBolgesi(int EswtVucutBolgesiID)
        {
            var eswtVucutBolgesiQ =
             QueryBase.From("RaporBilgisiEswtVucutBolgesi", "RBF")
                        .WhereAdd("RBF.ID = ?", EswtVucutBolgesiID)
             .Select("RBF");

            return eswtVucutBolgesiQ.Single<RaporBilgisiEswtVucutBolgesi>();
        }

        /// <summary>
        /// Same pattern as GetEswtVucutBolgesi, run against RaporBilgisiFtrVucutBolgesi.
        /// </summary>
        public RaporBilgisiFtrVucutBolgesi GetFtrVucutBolgesi(int FtrVucutBolgesiID)
        {
            var ftrVucutBolgesiQ =
              QueryBase.From("RaporBilgisiFtrVucutBolgesi", "RBF")
                         .WhereAdd("RBF.ID = ?", FtrVucutBolgesiID)
              .Select("RBF");

            return ftrVucutBolgesiQ.Single<RaporBilgisiFtrVucutBolgesi>();
        }


    }
}
