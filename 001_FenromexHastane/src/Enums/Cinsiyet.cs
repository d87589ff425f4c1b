/*
 * Sex values, where int 1 and 2 pair with DBValue E and K.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum Cinsiyet
    {
        [DBValue("E")]
        Erkek = 1,
        [DBValue("K")]
        Kadın = 2
    }
}
