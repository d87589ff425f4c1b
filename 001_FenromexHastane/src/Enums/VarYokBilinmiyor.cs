/*
 * Uses the same codes as VarYok for 1 and 2, and adds Bilinmiyor as "B".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum VarYokBilinmiyor
    {
        [DBValue("V")]
        Var=1,

        [DBValue("Y")]
        Yok=2,

        [DBValue("B")]
        Bilinmiyor=3
    }
}
