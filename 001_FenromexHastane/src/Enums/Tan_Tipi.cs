/*
 * Three types stored as single letters: "A", "K" and "O".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum TanıTipi
    {
        [DBValue("A")]
        Ayarıcı_Tanı=1,

        [DBValue("K")]
        Kesin_Tanı = 2,

        [DBValue("O")]
        Ön_Tanı = 3
    }
}
