/*
 * Form types whose ints, 1 and 9, equal their DBValue strings.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum FormTip
    {
        [DBValue("1")]
        Ayaktan = 1,
        [DBValue("9")]
        Yatan = 9
    }
}
