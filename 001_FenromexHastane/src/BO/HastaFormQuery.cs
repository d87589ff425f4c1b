/*
 * Counts patient forms that are not cancelled and that match the filters in a HastaFormQueryInfo.
 * GetCount starts from the form joined to its contracted institution, contract, newborn record and
 * patient. It then adds one WHERE condition for each filter that is set and returns Query.Count().
 * IDs of zero, null dates and unset flags add nothing, so a default HastaFormQueryInfo counts
 * every non-cancelled form that the inner joins reach.
 */
using System;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer;
using Fenromex.Helper;

namespace Fenromex.Hastane.BO
{
    /// <summary>
    /// Filter set for HastaFormQuery.GetCount. An ID of zero or below, or a null date, leaves that
    /// filter out.
    /// </summary>
    public class HastaFormQueryInfo
    {
        public int HastaID;
        public int SonDoktorID;
        public int SozlesmeID;
        public DateTime? TarihBas;
        public DateTime? TarihBit;
        /// <summary>
        /// Each flag that GetCount tests adds its own separate condition, on top of the ID and date
        /// filters, rather than replacing them.
        /// </summary>
        public HastaFormFlag FormFlag;
        public HastaFormQueryInfo()
        {
            HastaID = 0;
            SonDoktorID = 0;
            SozlesmeID = 0;
        }
    }
    public class HastaFormQuery
    {
        public static int GetCount(HastaFormQueryInfo info)
        {
            // The inner join on AK.Sozlesmesi follows a left join on AK. ISNULL reads a null
            // IPTAL_FLG as 0, so a form with no cancel flag counts as active.
            var Query = QueryBase
                .From(BT.HastaForm, "HF")
                .LeftJoin("HF.AnlasmaliKurumu", "AK")
                .InnerJoin("AK.Sozlesmesi", "S")
                .LeftJoin("HF.HastaFormYeniDogan", "HFY")
                .InnerJoin("HF.Hastası", "H")
                .WhereAdd("ISNULL(HF.IPTAL_FLG,0) = 0");

            // The ID filters use a strict > 0 test, so a negative ID is treated the same as an
            // unset one.
            if (info.HastaID > 0)
            {
                Query.WhereAdd("HF.HASTA_ID = ?", info.HastaID);
            }
            if (info.SonDoktorID > 0)
            {
                Query.WhereAdd("HF.SON_DOKTOR_ID = ?", info.SonDoktorID);
            }
            if (info.SozlesmeID > 0)
            {
                Query.WhereAdd("AK.SOZLESME_ID = ?", info.SozlesmeID);
            }
            // Both date bounds are inclusive, and each one passes through DateTimeHelper.MinTarih
            // before it is bound.
            if (info.TarihBas.HasValue)
            {
                Query.WhereAdd("HF.TARIH >= ?", DateTimeHelper.MinTarih(info.TarihBas));
            }
            if (info.TarihBit.HasValue)
            {
                Query.WhereAdd("HF.TARIH <= ?", DateTimeHelper.MinTarih(info.TarihBit));
            }
            // Each treatment-type flag compares TEDAVI_TURU with a literal code. The combined G/Y
            // check wraps the column in ISNULL, so a null type compares as an empty string and
            // does not match.
            if (info.FormFlag.HasFlag(HastaFormFlag.TedaviTuruGunubirlik))
            {
                Query.WhereAdd("HF.TEDAVI_TURU = 'G'");
            }
            if (info.FormFlag.HasFlag(HastaFormFlag.TedaviTuruAyaktan))
            {
                Query.WhereAdd("HF.TEDAVI_TURU = 'A'");
            }
            if (info.FormFlag.HasFlag(HastaFormFlag.TedaviTuruYatan))
            {
                Query.WhereAdd("HF.TEDAVI_TURU = 'Y'");
            }
            if (info.FormFlag.HasFlag(HastaFormFlag.TedaviTuruGunubirlikveYatan))
            {
                Query.WhereAdd("ISNULL(HF.TEDAVI_TURU,'') IN ('G','Y')");
            }
            if (info.FormFlag.HasFlag(HastaFormFlag.TedaviTuruGunubirlikveYatan))
            {
                Query.WhereAdd("ISNULL(HF.TEDAVI_TURU,'') IN ('G','Y')");
            }
            // This EXISTS filter matches a form when at least one of its items with IPTAL_FLG 'H'
            // points to a service of type 'Muayene' with the subtype named here. The next block
            // does the same for the other subtype, and NOLOCK reads without taking shared locks.
            if (info.FormFlag.HasFlag(HastaFormFlag.HasNormalMuayene))
            {
                Query.WhereAdd(
                     @" EXISTS (SELECT * FROM HASTA_FORM_ITEM HFI(NOLOCK) , HIZMETLER H(NOLOCK) WHERE 
                       HFI.FORM_ID = HF.FORM_ID AND 
                            HFI.IPTAL_FLG = 'H' AND 
                               H.KOD_ID = HFI.HIZMET_ID AND H.HIZMET_TIP = 'Muayene' AND 
                                  H.HIZMET_ALT_TIP = 'Normal Muayene') "
                    );
            }
            if (info.FormFlag.HasFlag(HastaFormFlag.HasAcilMuayene))
            {
                Query.WhereAdd(
                      @" EXISTS (SELECT * FROM HASTA_FORM_ITEM HFI(NOLOCK) , HIZMETLER H(NOLOCK) WHERE 
                       HFI.FORM_ID = HF.FORM_ID AND 
                            HFI.IPTAL_FLG = 'H' AND 
                               H.KOD_ID = HFI.HIZMET_ID AND H.HIZMET_TIP = 'Muayene' AND 
                                  H.HIZMET_ALT_TIP = 'Acil Muayene') "
                    );
            }
            return Query.Count();
        }
    }
}
