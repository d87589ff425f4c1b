/*
 * Foot exam results, where ints 1 to 3 map to the letter DBValues V, Y and B rather than to
 * digits.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Ayak muayenesi
    /// </summary>
    public enum DiabetAyakMuayenesi
    {
        [DBValue("V")]
        Diabetik_ülser_var = 1,
        [DBValue("Y")]
        Diabetik_ülser_yok = 2,
        [DBValue("B")]
        Bilinmiyor = 3,
    }
}
