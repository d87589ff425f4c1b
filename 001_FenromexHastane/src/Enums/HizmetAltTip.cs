/*
 * Service subtypes grouped by name prefix (Ameliyat, Anestezi, Radyoloji, Muayene, Yatak), each
 * paired with a descriptive DBValue string rather than a short code.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    public enum HizmetAltTip
    {
        [DBValue("A-Özellikli")]
        Ameliyat_A_Özellikli = 1,
        [DBValue("B-Özel")]
        Ameliyat_B_Özel = 2,
        [DBValue("C-Büyük")]
        Ameliyat_C_Büyük = 3,
        /// <summary>
        /// Int 4 is skipped: Ameliyat_C_Büyük is 3 and Ameliyat_D_Orta is 5.
        /// </summary>
        [DBValue("D-Orta")]
        Ameliyat_D_Orta = 5,
        [DBValue("E-Küçük")]
        Ameliyat_E_Küçük = 6,
        /// <summary>
        /// The Anestezi members run from 7 to 10, directly after the Ameliyat ones.
        /// </summary>
        [DBValue("Genel")]
        Anestezi_Genel = 7,
        [DBValue("Local")]
        Anestezi_Local = 8,
        [DBValue("Rejyonel")]
        Anestezi_Rejyonel = 9,
        [DBValue("Sedasyon")]
        Anestezi_Sedasyon = 10,
        [DBValue("Direkt Grafi")]
        Radyoloji_Direkt_Grafi = 11,
        [DBValue("Normal Muayene")]
        Muayene_Normal = 12,
        [DBValue("Acil Muayene")]
        Muayene_Acil = 13,
        [DBValue("Kontrol Muayene")]
        Muayne_Kontrol = 14,
        [DBValue("Ameliyat Sonrası Kontrol Muayene")]
        Muayene_Ameliyat_Sonrası_Kontrol = 15,
        /// <summary>
        /// These DBValue strings contain spaces and dots, so any lookup by text must match them
        /// character for character.
        /// </summary>
        [DBValue("Yoğun Bakım 1.Basamak")]
        Yatak_YoğunBakım_Birinci_Basamak = 16,
        [DBValue("Yoğun Bakım 2.Basamak")]
        Yatak_Yoğun_Bakım_İkinci_Basamak = 17,
        [DBValue("Yoğun Bakım 3.Basamak")]
        Yatak_Yoğun_Bakım_Üçüncü_Basamak = 18

    }
}
