/*
 * Fifteen kinds numbered 1–15, where each DBValue is a text key rather than a number; most keys
 * match the member name exactly, so the name and the stored string agree.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum MedulaİşlemTipi
    {
        [DBValue("muayeneBilgisi")]
        muayeneBilgisi = 1,

        [DBValue("konsultasyonBilgileri")]
        konsultasyonBilgileri = 2,

        [DBValue("hastaYatisBilgileri")]
        hastaYatisBilgileri = 3,

        [DBValue("disBilgileri")]
        disBilgileri = 4,

        [DBValue("ameliyatveGirisimBilgileri")]
        ameliyatveGirisimBilgileri = 5,

        [DBValue("tetkikveRadyolojiBilgileri")]
        tetkikveRadyolojiBilgileri = 6,

        /// <summary>
        /// Here the key uses the ASCII spelling "IsteyenDoktor" while the member name is spelled
        /// differently, so the name cannot stand in for the stored string.
        /// </summary>
        [DBValue("tetkikveRadyolojiBilgileri_IsteyenDoktor")]
        tetkikveRadyolojiBilgileri_İsteğen_Doktor_Özerinden = 7,

        [DBValue("tahlilBilgileri")]
        tahlilBilgileri = 8,

        /// <summary>
        /// Same mismatch as value 7: the key ends in "_IsteyenDoktor" and does not equal the member
        /// name.
        /// </summary>
        [DBValue("tahlilBilgileri_IsteyenDoktor")]
        tahlilBilgileri_İsteğen_Doktor_Özerinden = 9,

        [DBValue("digerIslemBilgileri")]
        digerIslemBilgileri = 10,

        [DBValue("ilacBilgileri")]
        ilacBilgileri = 11,

        [DBValue("malzemeBilgileri")]
        malzemeBilgileri = 12,

        [DBValue("raporBilgileri")]
        raporBilgileri = 13,

        [DBValue("kanBilgileri")]
        kanBilgileri = 14,

        /// <summary>
        /// This is the only key with a space and a Turkish ö, unlike the camelCase keys above.
        /// </summary>
        [DBValue("Medulaya Gönderme")]
        Medulaya_Gönderme = 15
    }
}
