/*
 * Eleven units coded 1–11, each with a one-character DBValue: the digits "1" to "9" for the first
 * nine, then letters.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum RaporDozBirim
    {
        [DBValue("1")]
        Adet = 1,

        [DBValue("2")]
        Milimetre = 2,

        [DBValue("3")]
        Miligram = 3,

        [DBValue("4")]
        Gram = 4,

        [DBValue("5")]
        Damla = 5,

        [DBValue("6")]
        Ünite = 6,

        [DBValue("7")]
        Doz = 7,

        [DBValue("8")]
        Mikrogram = 8,

        [DBValue("9")]
        Mikrolitre = 9,

        /// <summary>
        /// Ten does not fit in one digit, so it is stored as "A", and 11 is stored as "B".
        /// </summary>
        [DBValue("A")]
        Bin_Ünite = 10,

        [DBValue("B")]
        Milyon_Ünite = 11
    }
}
