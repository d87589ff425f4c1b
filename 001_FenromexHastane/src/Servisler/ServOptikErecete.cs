/*
 * Fetches one EreceteGozluk by FORM_ID and its own ID, joined to its HastaForm and to that form's
 * FormunDoktoru.
 */
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;

namespace Fenromex.Hastane.Servisler
{
    public class ServOptikErecete : BaseServis
    {
        public ServOptikErecete(UserInfo userInfo)
            : base(userInfo)
        {
        }

        public EreceteGozluk GetErecete(int FormID, int ReceteID)
        {
            // Both joins are inner, so a record whose form or form doctor is missing yields no
            // match.
            var receteQ =
                 QueryBase.From("EreceteGozluk", "E")
                       .InnerJoin("E.HastaForm", "HF")
                       .InnerJoin("HF.FormunDoktoru", "P")
                      .WhereAdd("E.FORM_ID = ?", FormID)
                      .WhereAdd("E.ID = ?", ReceteID);

            var receteData = receteQ.Single<EreceteGozluk>();
            return receteData;
        }
    }
}
