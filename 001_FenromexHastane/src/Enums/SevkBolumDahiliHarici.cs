/*
 * Two options stored as letters: "D" for Dahili and "H" for Harici.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum SevkBolumDahiliHarici
    {
        [DBValue("D")]
        Dahili = 1,
        [DBValue("H")]
        Harici = 2
    }
}
