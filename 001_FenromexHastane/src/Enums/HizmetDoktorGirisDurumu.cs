/*
 * Three states, ints 1 to 3, stored through the letter DBValues I, K and Z.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum HizmetDoktorGirişDurumu
    {
        [DBValue("I")]
        İsteğe_Bağlı = 1,
        [DBValue("K")]
        Kapalı_Olsun = 2,
        [DBValue("Z")]
        Zorunlu = 3
    }
}
