/*
 * Units ordered Dakika, Saat, Gün, Hafta, Ay, Yıl, Ömür_Boyu as ints 1 to 7, each equal to its
 * DBValue string.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    public enum EtkenMaddeKullanımBirim
    {
        [DBValue("1")]
        Dakika = 1,
        [DBValue("2")]
        Saat = 2,
        [DBValue("3")]
        Gün = 3,
        [DBValue("4")]
        Hafta = 4,
        [DBValue("5")]
        Ay = 5,
        [DBValue("6")]
        Yıl = 6,
        [DBValue("7")]
        Ömür_Boyu = 7
    }
}
