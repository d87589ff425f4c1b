/*
 * Report kinds whose DBValue is always the integer as text; the codes run from 1 to 12, then jump
 * to 20 and 21, so they are not contiguous.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum RaporTuru
    {
        [DBValue("1")]
        Tedavi_Raporu = 1,

        [DBValue("2")]
        İş_Göremezlik = 2,

        [DBValue("3")]
        Meslek_Hastalığı = 3,

        [DBValue("4")]
        Hastalık = 4,

        [DBValue("5")]
        Doğum_Öncesi_Çalışabilir = 5,

        [DBValue("6")]
        Analık = 6,

        [DBValue("7")]
        Doğum = 7,

        [DBValue("8")]
        Protez = 8,

        [DBValue("9")]
        Maluliyet = 9,

        [DBValue("10")]
        İlaç_Kullanım = 10,

        [DBValue("11")]
        İlaç_Muafiyet = 11,

        [DBValue("12")]
        Malzeme_Raporu = 12,

        /// <summary>
        /// Codes 13–19 are unused, so a loop or array indexed by value up to the highest code meets
        /// gaps here.
        /// </summary>
        [DBValue("20")]
        Çalışabilir_Kağıdı = 20,
        /// <summary>
        /// Named by 002 (Medula); the enum had no member for it.
        /// </summary>
        [DBValue("21")]
        Doktor_Raporu = 21
    }
}
