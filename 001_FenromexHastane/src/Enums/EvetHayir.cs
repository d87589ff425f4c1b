/*
 * Default is an alias holding the same value 1 as Hayir, so the two compare equal.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum EvetHayir
    {
        [DBValue("H")]
        Hayir = 1,
        [DBValue("E")]
        Evet = 2,
        Default=Hayir
    }
}
