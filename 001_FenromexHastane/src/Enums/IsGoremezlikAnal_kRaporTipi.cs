using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Stored code is the enum number as text.
    /// </summary>
    public enum İşGöremezlikAnalıkRaporTipi
    {
        [DBValue("1")]
        Doğum_Öncesi = 1,

        [DBValue("2")]
        Doğum_Sonrası = 2,
        /// <summary>
        /// Named by 002 (Medula); the enum had no member for it.
        /// </summary>
        [DBValue("3")]
        BebekAnneVefati = 3
    }
}
