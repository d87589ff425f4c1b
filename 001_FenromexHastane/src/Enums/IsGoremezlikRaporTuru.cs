/*
 * Five kinds numbered 1–5, where each DBValue is the same number as a string, so Hastalık = 3 maps
 * to "3".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum İşGöremezlikRaporTuru
    {
        [DBValue("1")]
        İş_Kazası = 1,
        [DBValue("2")]
        Meslek_Hastalığı = 2,

        [DBValue("3")]
        Hastalık = 3,

        [DBValue("4")]
        Analık = 4,

        [DBValue("5")]
        Emzirme = 5
    }
}
