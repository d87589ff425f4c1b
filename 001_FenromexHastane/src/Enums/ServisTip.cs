/*
 * Nine unit types whose DBValue codes are one to three letters long, such as "POL", "YB" and
 * "AME"; some single-letter codes equal the first letter of a longer code.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum ServisTip
    {
        [DBValue("POL")]
        Poliklinik = 1,

        [DBValue("K")]
        Klinik = 2,

        [DBValue("YB")]
        Yoğun_Bakım = 3,

        [DBValue("AME")]
        Ameliyathane = 4,

        /// <summary>
        /// "A" is also the first letter of "AME", so matching by prefix instead of by whole string
        /// would confuse the two.
        /// </summary>
        [DBValue("A")]
        Acil_Polikliniği = 5,

        [DBValue("L")]
        Laboratuar = 6,

        [DBValue("R")]
        Görüntüleme = 7,

        [DBValue("P")]
        Patoloji = 8,

        [DBValue("D")]
        Diğer = 9
    }
}
