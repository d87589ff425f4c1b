/*
 * Units numbered from 3 to 6 rather than from 1, with each DBValue the integer written as a
 * string.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum IlacKullanımPeriyoduBirimi
    {
        [DBValue("3")]
        Gün = 3,
        [DBValue("4")]
        Hafta = 4,
        [DBValue("5")]
        Ay = 5,
        [DBValue("6")]
        Yıl = 6
    }
}
