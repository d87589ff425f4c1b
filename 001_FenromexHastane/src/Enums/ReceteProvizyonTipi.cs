/*
 * Seven kinds coded 1–7 with each DBValue the integer as text, from Normal at 1 to Analık_Hali at
 * 7.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum ReceteProvizyonTipi
    {
        [DBValue("1")]
        Normal = 1,

        [DBValue("2")]
        Trafik = 2,

        [DBValue("3")]
        Doğal_Afet = 3,

        [DBValue("4")]
        Adli_Vaka = 4,

        [DBValue("5")]
        İş_Kazası = 5,

        [DBValue("6")]
        Meslek_Hastalığı = 6,

        [DBValue("7")]
        Analık_Hali = 7
    }
}
