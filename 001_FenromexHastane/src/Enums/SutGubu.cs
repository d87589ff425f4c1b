/*
 * Seven groups coded 1–7 whose DBValue is a label; the label equals the member name except for 7,
 * which is stored as the shorter "İstisnai".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum SutGubu
    {
        [DBValue("EK7")]
        EK7 = 1,

        [DBValue("EK8")]
        EK8 = 2,

        [DBValue("EK9")]
        EK9 = 3,

        [DBValue("EK10B")]
        EK10B = 4,

        [DBValue("EK10C")]
        EK10C = 5,

        [DBValue("Otelcilik")]
        Otelcilik = 6,

        [DBValue("İstisnai")]
        İstisnai_Hizmetler = 7
    }
}
