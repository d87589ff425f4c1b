/*
 * Seven sub-kinds coded 1–7, each DBValue the same number as a string, running from
 * Ayaktan_Reçetesi at 1 to Evde_Bakım_Reçetesi at 7.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum ReceteAltTuru
    {
        [DBValue("1")]
        Ayaktan_Reçetesi = 1,

        [DBValue("2")]
        Yatan_Reçetesi = 2,

        [DBValue("3")]
        Taburcu_Reçetesi = 3,

        [DBValue("4")]
        Günübirlik_Reçetesi = 4,

        [DBValue("5")]
        Acil_Reçetesi = 5,

        [DBValue("6")]
        Yeşil_Alan_Reçetesi = 6,

        [DBValue("7")]
        Evde_Bakım_Reçetesi = 7
    }
}
