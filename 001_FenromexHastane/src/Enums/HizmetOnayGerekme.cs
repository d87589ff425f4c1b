/*
 * Three approval settings, ints 1 to 3, mapped to the letter DBValues I, O and Y.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum HizmetOnayGerekme
    {
        [DBValue("I")]
        İşleme_Alınması_Gerekir = 1,
        [DBValue("O")]
        Onaylanması_Gerekir = 2,
        [DBValue("Y")]
        İşleme_Gerek_Yok = 3
    }
}
