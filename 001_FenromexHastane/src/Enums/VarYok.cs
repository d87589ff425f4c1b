/*
 * Two values stored as letters: Var as "V" and Yok as "Y".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum VarYok
    {
        [DBValue("V")]
        Var=1,

        [DBValue("Y")]
        Yok=2
    }
}
