/*
 * Two kinds, Kurum and Hasta, stored through DBValue K and H.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum GelirKoduTip
    {
        [DBValue("K")]
        Kurum = 1,
        [DBValue("H")]
        Hasta = 2
    }
}
