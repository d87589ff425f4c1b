/*
 * Acute complication codes whose int equals its DBValue, from Yaşanmadı at 1 to Hipoglisemi at 4.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Diabetin akut komplikasyonu
    /// </summary>
    public enum DiabetAkutKomplikasyonu
    {
        [DBValue("1")]
        Yaşanmadı = 1,
        [DBValue("2")]
        DKA = 2,
        [DBValue("3")]
        HHD = 3,
        [DBValue("4")]
        Hipoglisemi = 4,
    }
}
