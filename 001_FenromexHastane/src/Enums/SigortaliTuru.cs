using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Çalışan is stored as "H", not "C".
    /// </summary>
    public enum Sigortalituru
    {
        [DBValue("H")]
        Çalışan = 1,
        [DBValue("E")]
        Emekli = 2,
        /// <summary>
        /// The patient is the insured person (002 also calls it SGK); the enum had no member for it.
        /// </summary>
        [DBValue("K")]
        Hasta_Kendisi = 3
    }
}
