/*
 * Two states stored as single letters: Calisir as "C" and Kontrol as "K".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum İşGöremezlikCalisirKontrol
    {
        [DBValue("C")]
        Calisir = 1,

        [DBValue("K")]
        Kontrol = 2
    }
}
