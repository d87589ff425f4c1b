/*
 * Three kinds stored as single letters: "A", "G" and "Y".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum TedaviTuru
    {
        [DBValue("A")]
        Ayaktan = 1,

        [DBValue("G")]
        Günübirlik = 2,

        [DBValue("Y")]
        Yatan = 3
    }
}
