/*
 * Two states stored as single letters: "E" for Evli and "B" for Bekar.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum MedeniDurum
    {
        [DBValue("E")]
        Evli = 1,
        [DBValue("B")]
        Bekar = 2
    }
}
