/*
 * Counts appointments that are not cancelled, filtered by the optional fields of a
 * RandevuQueryInfo. Unlike the form count, every join here is a left join, so appointments with no
 * institution or patient still count. A null IPTAL_FLG is read as 'H'. Each non-null field adds
 * one bound condition before Query.Count() runs.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer;
using Fenromex.Helper;

namespace Fenromex.Hastane.BO
{
    /// <summary>
    /// A null field skips its filter. String fields are compared for equality, so an empty string
    /// still filters, on the empty value.
    /// </summary>
    public class RandevuQueryInfo
    {
        public int? HastaID;
        public int? FormID;
        public int? KurumID;
        public int? SozlesmeID;
        public string BirimTip;
        public int? BirimID;
        public string RandevuTip;
        public string KayitSekli;
        public DateTime? TarihBas;
        public DateTime? TarihBit;
        /// <summary>
        /// Three states: null ignores the patient link, true keeps appointments with HASTA_ID above
        /// 0, and false keeps those with HASTA_ID exactly 0. It stacks with HastaID, so HastaID 5
        /// together with false matches nothing.
        /// </summary>
        public bool? IsSetHastaID;
    }
    public class RandevuQuery
    {
        public static int GetCount(RandevuQueryInfo info)
        {
            var Query = QueryBase
                .From(BT.Randevu, "R")
                .LeftJoin("R.AnlasmaliKurumu", "AK")
                .LeftJoin("AK.Sozlesmesi", "S")
                .LeftJoin("R.Hastası", "H")
                .WhereAdd("ISNULL(R.IPTAL_FLG,'H') = 'H'");
            if (info.HastaID != null)
            {
                Query.WhereAdd("R.HASTA_ID = ?", info.HastaID);
            }
            if (info.IsSetHastaID.HasValue)
            {
                if (info.IsSetHastaID.GetValueOrDefault())
                {
                    Query.WhereAdd("R.HASTA_ID > 0");
                }
                else
                {
                    Query.WhereAdd("R.HASTA_ID = 0");
                }
            }
            if (info.FormID != null)
            {
                Query.WhereAdd("R.FORM_ID = ?", info.FormID);
            }
            if (info.BirimID != null)
            {
                Query.WhereAdd("R.BIRIM_ID = ?", info.BirimID);
            }
            if (info.SozlesmeID != null)
            {
                // Both institution filters read AK, which is left-joined. Setting either one drops
                // appointments that have no contracted institution.
                Query.WhereAdd("AK.SOZLESME_ID = ?", info.SozlesmeID);
            }
            if (info.KurumID != null)
            {
                Query.WhereAdd("AK.KURUM_ID = ?", info.KurumID);
            }
            if (info.BirimTip != null)
            {
                Query.WhereAdd("R.BIRIM_TIP= ?", info.BirimTip);
            }
            if (info.RandevuTip != null)
            {
                Query.WhereAdd("R.RANDEVU_TIP = ?", info.RandevuTip);
            }
            if (info.KayitSekli != null)
            {
                Query.WhereAdd("R.KAYIT_SEKLI = ?", info.KayitSekli);
            }
            // The date bounds are inclusive, and each one passes through DateTimeHelper.MinTarih.
            if (info.TarihBas.HasValue)
            {
                Query.WhereAdd("R.TARIH >= ?", DateTimeHelper.MinTarih(info.TarihBas));
            }
            if (info.TarihBit.HasValue)
            {
                Query.WhereAdd("R.TARIH <= ?", DateTimeHelper.MinTarih(info.TarihBit));
            }


            return Query.Count();
        }
    }
}
