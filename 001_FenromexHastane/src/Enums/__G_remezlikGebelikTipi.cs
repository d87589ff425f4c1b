/*
 * Two kinds: Tekil is stored as "1" and Çoğul as "2".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum İşGöremezlikGebelikTipi
    {
        [DBValue("1")]
        Tekil = 1,

        [DBValue("2")]
        Çoğul = 2
    }
}
