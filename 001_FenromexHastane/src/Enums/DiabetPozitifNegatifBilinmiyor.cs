/*
 * Three-way result, with ints 1 to 3 paired to the letter DBValues P, N and B.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    public enum DiabetPozitifNegatifBilinmiyor
    {
        [DBValue("P")]
        Pozitif = 1,
        [DBValue("N")]
        Negatif = 2,
        [DBValue("B")]
        Bilinmiyor = 3
    }
}
