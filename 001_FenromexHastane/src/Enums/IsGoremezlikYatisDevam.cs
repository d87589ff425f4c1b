using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Stored code is the enum number as text, one to four.
    /// </summary>
    public enum İşGöremezlikYatişDevam
    {
        [DBValue("1")]
        Yatış_Yok = 1,
        [DBValue("2")]
        Yatış_Var = 2,
        [DBValue("3")]
        Yatış_Var_ve_Taburcu_Olmuş = 3,
        [DBValue("4")]
        Karma = 4,
        /// <summary>
        /// Named by 002 (Medula); the enum had no member for it.
        /// </summary>
        [DBValue("5")]
        Bekleniyor = 5,
        [DBValue("6")]
        EvdeAnneSagServisleriTemiz = 6
    }
}
