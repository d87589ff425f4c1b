/*
 * Prescription colours as ints 1 to 5, each mapped to its own letter DBValue: B, K, Y, T and M.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum HizmetReceteTip
    {
        [DBValue("B")]
        Beyaz_Recete = 1,
        [DBValue("K")]
        Kırmızı_Reçete = 2,
        [DBValue("Y")]
        Yeşil_Reçete = 3,
        [DBValue("T")]
        Turuncu_Reçete = 4,
        [DBValue("M")]
        Mor_Reçete = 5
    }
}
