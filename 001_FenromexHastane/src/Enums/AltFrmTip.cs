/*
 * Sub-form types whose DBValue codes differ from their ints; for example, Acil is 2 but maps to
 * "12".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum AltFrmTip
    {
        [DBValue("0")]
        Normal = 1,
        [DBValue("12")]
        Acil = 2,
        [DBValue("10")]
        Diyaliz = 3,
        [DBValue("14")]
        FTR = 4,
        [DBValue("16")]
        Rapor = 5
    }
}
