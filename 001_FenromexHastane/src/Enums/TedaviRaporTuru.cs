/*
 * Report kinds coded 1–11, each DBValue the integer as text, so Ev_Hemodiyalizi = 8 is stored as
 * "8".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum TedaviRaporTuru
    {
        [DBValue("1")]
        Diyaliz = 1,
        [DBValue("2")]
        Hiperbarik_Oksijen_Tedavisi = 2,
        [DBValue("3")]
        ESWT = 3,
        [DBValue("4")]
        Tüp_Bebek_Tedavisi = 4,
        [DBValue("5")]
        FTR = 5,
        [DBValue("6")]
        ESWL = 6,
        [DBValue("7")]
        FTR_Trafik_Kazası = 7,
        [DBValue("8")]
        Ev_Hemodiyalizi =8,
        /// <summary>
        /// Named by 002 (Medula); the enum had no member for it.
        /// </summary>
        [DBValue("9")]
        BilgisayarlıFizikTedavi = 9,
        /// <summary>
        /// Two-digit codes start here, and as text "10" sorts before "2".
        /// </summary>
        [DBValue("10")]
        PressTherapy = 10,
        /// <summary>
        /// This is the only member written in capitals, but its DBValue still follows the number
        /// pattern.
        /// </summary>
        [DBValue("11")]
        YOĞUN_BAKIM = 11
    }
}
