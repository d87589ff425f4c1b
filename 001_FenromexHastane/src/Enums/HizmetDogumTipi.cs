/*
 * Birth types as ints 1 to 3, with the letter DBValues S, M and N.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum HizmetDogumTipi
    {
        [DBValue("S")]
        Sezaryan = 1,
        [DBValue("M")]
        Müdahaleli_Doğum = 2,
        [DBValue("N")]
        Normal_Doğum = 3
    }
}
