/*
 * Six titles stored as one- or two-letter codes.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum UnvanTip
    {
        [DBValue("PD")]
        Pratisyen_Doktor = 1,

        [DBValue("UD")]
        Uzman_Doktor = 2,
        
        [DBValue("SM")]
        Sağlık_Memuru=3,
        
        [DBValue("H")]
        Hemşire=4,

        /// <summary>
        /// This code uses the Turkish dotted İ, so it is not equal to "HI" in an ordinal
        /// comparison.
        /// </summary>
        [DBValue("Hİ")]
        Hizmetli=5,

        [DBValue("D")]
        Diğer=6
    }
}
