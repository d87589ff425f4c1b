/*
 * Two kinds whose DBValue strings are readable labels, "BUT Kodlu" and "Kodsuz".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum MalzemeTuru
    {
        [DBValue("BUT Kodlu")]
        BUT_Kodlu = 1,
        [DBValue("Kodsuz")]
        Kodsuz = 2
    }
}
