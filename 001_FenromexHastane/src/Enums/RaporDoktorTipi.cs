using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Stored code is the enum number as text.
    /// </summary>
    public enum RaporDoktorTipi
    {
        [DBValue("1")]
        Raporu_İsteyen_Doktor = 1,
        [DBValue("2")]
        Raporu_Düzenleyen_Doktor = 2,
        /// <summary>
        /// Named by 002 (Medula); the enum had no member for it.
        /// </summary>
        [DBValue("3")]
        Sağlık_Kurulu_Üyesi = 3
    }
}
