/*
 * Three options whose DBValue is the integer as text, running from "1" for
 * Sağ_Sol_Bilgisi_İstensin to "3".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum SagSolBilgisi
    {
        [DBValue("1")]
        Sağ_Sol_Bilgisi_İstensin = 1,

        [DBValue("2")]
        Varsayılan_Sağ_Olsun = 2,

        [DBValue("3")]
        Varsayılan_Sol_Olsun = 3
    }
}
