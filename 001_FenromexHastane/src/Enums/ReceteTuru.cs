/*
 * Five kinds coded 1–5, each DBValue the number as text, with Normal at 1 and Yeşil at 5.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum ReceteTuru
    {
        [DBValue("1")]
        Normal = 1,

        [DBValue("2")]
        Kırmızı = 2,

        [DBValue("3")]
        Turuncu = 3,

        [DBValue("4")]
        Mor = 4,

        [DBValue("5")]
        Yeşil = 5
    }
}
