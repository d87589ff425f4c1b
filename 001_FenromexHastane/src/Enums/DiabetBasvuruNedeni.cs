/*
 * Reasons for a visit, numbered 1 to 6, each with a DBValue equal to its int. The names keep
 * underscores and Turkish letters, so ToString returns them exactly as written.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Muayeneye başvurma nedeni
    /// </summary>
    public enum DiabetBasvuruNedeni
    {
        [DBValue("1")]
        Genel_Kontrol = 1,
        [DBValue("2")]
        Hastalığı_ile_ilişkili_rutin_muayene_ve_kontrol = 2,
        [DBValue("3")]
        Başka_bir_branştan_konsültasyon_amaçlı = 3,
        [DBValue("4")]
        Hastalığı_ile_ilişkili_akut_metabolik_komplikasyonlar = 4,
        [DBValue("5")]
        Hastalığı_ile_ilişkili_akut_kronik_komplikasyon = 5,
        [DBValue("6")]
        İlaç_Yazdırma = 6
    }
}
