/*
 * Two states: Nuks_Var is stored as "1" and Nuks_Yok as "2".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum İşGöremezlikNuks
    {
        [DBValue("1")]
        Nuks_Var = 1,

        [DBValue("2")]
        Nuks_Yok = 2
    }
}
