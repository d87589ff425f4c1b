/*
 * Like FormTip, except that Yatan is int 2 while its DBValue stays "9".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum FrmTip
    {
        [DBValue("1")]
        Ayaktan = 1,
        [DBValue("9")]
        Yatan = 2
    }
}
