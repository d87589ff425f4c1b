/*
 * Eight combinations coded 1–8, each DBValue the integer as a string; odd codes are the Rh_Pozitif
 * members and even codes the Rh_Negatif ones, and a double underscore separates the group from the
 * Rh part.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum KimlikKanGrubu
    {
        [DBValue("1")]
        AB__Rh_Pozitif = 1,

        [DBValue("2")]
        AB__Rh_Negatif = 2,

        [DBValue("3")]
        A__Rh_Pozitif = 3,

        [DBValue("4")]
        A__Rh_Negatif = 4,
        
        [DBValue("5")]
        B__Rh_Pozitif = 5,
        
        [DBValue("6")]
        B__Rh_Negatif = 6,

        [DBValue("7")]
        O__Rh_Pozitif = 7,

        [DBValue("8")]
        O__Rh_Negatif = 8
    }
}
