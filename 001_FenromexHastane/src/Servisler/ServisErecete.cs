/*
 * Loads the parts of an Erecete record: the header by FORM_ID and ID, then its EreceteTaniExtra,
 * EreceteAciklamaExtra, EreceteIlac and EreceteIlacAciklamaExtra rows by RECETE_ID. The three
 * extra lists return only rows whose Gonderildi is 0, while GetEreceteIlac returns every drug row
 * regardless of that flag.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;

namespace Fenromex.Hastane.Servisler
{
    public class ServisErecete : BaseServis
    {
        public ServisErecete(UserInfo userInfo)
            : base(userInfo)
        {
        }

        /// <summary>
        /// Personel is a left join, so a record with no linked Personel is still returned.
        /// </summary>
        public Erecete GetErecete(int FormID, int ReceteID)
        {
            var receteQ =
               QueryBase.From("Erecete", "E")
                    .LeftJoin("E.Personel", "P")
                    .WhereAdd("E.FORM_ID = ?", FormID)
                    .WhereAdd("E.ID = ?", ReceteID)
                    .Select("E", "P");

            var receteData = receteQ.Single<Erecete>();

            return receteData;
        }

        /// <summary>
        /// Teshisler is left-joined, so an extra row without a matching Teshisler entry is kept.
        /// </summary>
        public List<EreceteTaniExtra> GetEreceteTaniExtra(int ReceteID)
        {
            var taniExtraQ =
               QueryBase.From("EreceteTaniExtra", "ETE")
                   .LeftJoin("ETE.Teshisler", "T")
                    .WhereAdd("ETE.RECETE_ID = ? ", ReceteID)
                    .WhereAdd("ETE.Gonderildi = 0") //Sadece gönderilmemiş tanılar
                    .Select("ETE", "T");

            var taniExtraData = taniExtraQ.AsList<EreceteTaniExtra>();
            return taniExtraData;
        }

        public List<EreceteAciklamaExtra> GetEreceteAciklamaExtra(int ReceteID)
        {
            var aciklamaExtraQ =
                QueryBase.From("EreceteAciklamaExtra", "EAE")
                    .WhereAdd("EAE.RECETE_ID = ?", ReceteID)
                    .WhereAdd("EAE.Gonderildi = 0") //Sadece gönderilmemiş açıklamalar
                    .Select("EAE");

            var aciklamaExtraData = aciklamaExtraQ.AsList<EreceteAciklamaExtra>();
            return aciklamaExtraData;
        }

        /// <summary>
        /// Both joins are left joins and there is no Gonderildi filter, so every drug row for the
        /// record is listed, even one without a list or description match.
        /// </summary>
        public List<EreceteIlac> GetEreceteIlac(int ReceteID)
        {
            var ilacQ =
                 QueryBase.From("EreceteIlac", "EI")
                .LeftJoin("EI.EreceteIlacListesi", "EIL")
                .LeftJoin("EI.EreceteIlacAciklamalar", "EIA")
                 .WhereAdd("EI.RECETE_ID = ?", ReceteID)
                 .Select("EI", "EIL", "EIA");

            var ilacData = ilacQ.AsList<EreceteIlac>();
            return ilacData;

        }

        /// <summary>
        /// Here the alias EI names EreceteIlacListesi, not EreceteIlac as it does in
        /// GetEreceteIlac.
        /// </summary>
        public List<EreceteIlacAciklamaExtra> GetEreceteIlacAciklamaExtra(int ReceteID)
        {
            var ilacAciklamaQ =
                  QueryBase.From("EreceteIlacAciklamaExtra", "EIA")
                      .LeftJoin("EIA.EreceteIlacListesi", "EI")
                       .WhereAdd("EIA.RECETE_ID = ?", ReceteID)
                        .WhereAdd("EIA.Gonderildi = 0")// Yalnızca gönderilmemiş açıklamalar
                      .Select("EIA", "EI");

            var ilacAciklamaData = ilacAciklamaQ.AsList<EreceteIlacAciklamaExtra>();
            return ilacAciklamaData;

        }
    }
}
