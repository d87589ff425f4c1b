/*
 * Two sides, with ints 1 and 2 equal to their DBValue strings.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum ESWLBobrekBilgisi
    {
        [DBValue("1")]
        Sağ_Böbrek = 1,
        [DBValue("2")]
        Sol_Bobrek = 2
    }
}
