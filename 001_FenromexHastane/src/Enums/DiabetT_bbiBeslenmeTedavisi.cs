/*
 * Answers numbered 1 to 6 with matching DBValues. Bilinmiyor is 6 here but 7 in DiabetEgzersiz, so
 * the same number means different things in these two enums.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Tıbbi Beslenme Tedavisi
    /// </summary>
    public enum DiabetTıbbiBeslenmeTedavisi
    {
        [DBValue("1")]
        TTB_Önerilmiş_ve_TTB_ye_Uyuyor = 1,
        [DBValue("2")]
        TTB_Önerilmiş_ve_TTB_ye_Ara_Sıra_Uyuyor = 2,
        [DBValue("3")]
        TTB_Önerilmiş_ve_TTB_ye_Hiç_Uyumuyor = 3,
        [DBValue("4")]
        TTB_Önerilmiş_ve_Bilinmiyor = 4,
        [DBValue("5")]
        TTB_Önerilmemiş = 5,
        [DBValue("6")]
        Bilinmiyor = 6
    }
}
