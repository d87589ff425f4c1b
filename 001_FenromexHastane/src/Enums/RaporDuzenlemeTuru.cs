/*
 * Two kinds: Heyet is stored as "1" and Tek_Hekim as "2".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum RaporDuzenlemeTuru
    {
        [DBValue("1")]
        Heyet = 1,

        [DBValue("2")]
        Tek_Hekim = 2
    }
}
