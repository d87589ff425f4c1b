/*
 * Empty SkrsBase subclass that carries the usual four-argument ClassSetting.
 */
using Core.Model;


namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsVakaTuru : SkrsBase
    {
    }
}
