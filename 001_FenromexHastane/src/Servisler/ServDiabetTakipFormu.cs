/*
 * Loads one DiabetTakipFormu matched on both FormID and DiabetFormID. Its Teshisler, Personel,
 * HastaForm and the form's Hastası are loaded in the same query.
 */
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;

namespace Fenromex.Hastane.Servisler
{
    public class ServDiabetTakipFormu : BaseServis
    {
        public ServDiabetTakipFormu(UserInfo userInfo)
            : base(userInfo)
        {
        }

        public DiabetTakipFormu GetDiabetTakipFormu(int FormID, int DiabetFormID)
        {
            // Teshisler is a left join, so a record without it still matches. The three inner
            // joins drop the record unless Personel, HastaForm and the form's Hastası all exist.
            var takipQ =
                 QueryBase.From("DiabetTakipFormu", "DTF")
                  .LeftJoin("DTF.Teshisler", "T")
                  .InnerJoin("DTF.Personel", "P")
                  .InnerJoin("DTF.HastaForm", "HF")
                  .InnerJoin("HF.Hastası", "H")
                  .WhereAdd("DTF.FormID = ? ", FormID)
                  .WhereAdd("DTF.DiabetFormID = ? ", DiabetFormID)
                  .Select("DTF", "T", "P", "HF", "H");

            var takipData = takipQ.Single<DiabetTakipFormu>();
            return takipData;

        }



    }
}
