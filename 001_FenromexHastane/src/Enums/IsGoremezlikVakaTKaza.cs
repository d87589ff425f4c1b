/*
 * Three kinds coded 1–3, each DBValue the integer as a string, with Yok at 3.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum İşGöremezlikaVakaTKaza
    {
        [DBValue("1")]
        Adli_Vaka = 1,
        [DBValue("2")]
        Trafik_Kazası = 2,
        [DBValue("3")]
        Yok = 3
    }
}
