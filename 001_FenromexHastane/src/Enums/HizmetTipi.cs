/*
 * Fifteen service categories numbered 1–15, each tagged with a DBValue string that repeats the
 * member name as readable text, with spaces in place of underscores and Turkish letters kept; for
 * example, Tıbbi_Sarf = 7 carries "Tıbbi Sarf".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum HizmetTipi
    {
        [DBValue("Ameliyat")]
        Ameliyat = 1,
        [DBValue("Anestezi")]
        Anestezi = 2,
        [DBValue("Radyoloji")]
        Radyoloji = 3,
        [DBValue("Patoloji")]
        Patoloji = 4,
        [DBValue("Laboratuar")]
        Laboratuar = 5,
        /// <summary>
        /// The member name and DBValue both start with the Turkish dotted İ, so an ordinal match on
        /// "Ilaç" will not find this member.
        /// </summary>
        [DBValue("İlaç")]
        İlaç = 6,
        [DBValue("Tıbbi Sarf")]
        Tıbbi_Sarf = 7,
        [DBValue("Muayene")]
        Muayene = 8,
        [DBValue("Konsultasyon")]
        Konsultasyon = 9,
        [DBValue("Diş Hizmetleri")]
        Diş_Hizmetleri = 10,
        [DBValue("Kan Ürünü")]
        Kan_Ürünü = 11,
        [DBValue("Yatak")]
        Yatak = 12,
        [DBValue("Katılım Payı")]
        Katılım_Payı = 13,
        [DBValue("Uygulamalar")]
        Uygulamalar = 14,
        [DBValue("Diğer Sarf")]
        Diğer_Sarf = 15
    }
}
