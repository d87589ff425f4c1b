/*
 * Five reasons coded 1–5, each DBValue the matching number as text, running from Doğum at 1 to
 * Değiştirme at 5.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum KimlikVerilişNedeni
    {
        [DBValue("1")]
        Doğum = 1,

        [DBValue("2")]
        Kayıp = 2,

        [DBValue("3")]
        Yeniden_Kayıt = 3,

        [DBValue("4")]
        Yenileme = 4,

        [DBValue("5")]
        Değiştirme = 5
    }
}
