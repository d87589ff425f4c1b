/*
 * Fourteen states coded 1–14, each DBValue the integer as text; 6 and 7 are named as variants of 1
 * and 2, and 10–12 form a group sharing the Analık prefix.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum İşGöremezlikRaporDurumu
    {
        [DBValue("1")]
        Çalışır = 1,
        [DBValue("2")]
        Kontrol = 2,

        [DBValue("3")]
        İkinci_rapor_Verildi = 3,

        [DBValue("4")]
        Sevkli = 4,

        [DBValue("5")]
        Hastane_Kapattı = 5,

        [DBValue("6")]
        Çalışır_Olup_Çakışma_Var = 6,

        [DBValue("7")]
        Kontrol_Olup_Çakışma_Var = 7,

        [DBValue("8")]
        Maluliyet_Azaltılabilir = 8,

        [DBValue("9")]
        Maluliyet_Sevk = 9,

        [DBValue("10")]
        Analık_Çalışır_Doğum_Öncesi = 10,

        [DBValue("11")]
        Analık_Çalışmaz_Doğum_Öcesi = 11,

        [DBValue("12")]
        Analık_Doğum_Sonrası = 12,
        /// <summary>
        /// Named by 002 (Medula); the enum had no member for it.
        /// </summary>
        [DBValue("13")]
        AyıkSıfat2 = 13,
        /// <summary>
        /// This is the only member in capitals, and it continues the sequence at 14 with DBValue
        /// "14".
        /// </summary>
        [DBValue("14")]
        MAZERET_ANALIK_RAPORU = 14

    }
}
