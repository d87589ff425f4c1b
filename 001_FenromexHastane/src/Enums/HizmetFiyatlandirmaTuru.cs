/*
 * Two kinds: Adetli at 1 with DBValue A, and Normal at 2.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum HizmetFiyatlandirmaTuru
    {
        [DBValue("A")]
        Adetli = 1,
        [DBValue("")]
        Normal = 2
    }
}
