/*
 * Form open or closed state: int 1 and 2 map to DBValue A and K.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;

namespace Fenromex.Hastane.Enums
{
    public enum AcikKapali
    { 
        [DBValue("A")]
        FormAcik = 1,
        [DBValue("K")]
        FormKapali=2,
    }
}
