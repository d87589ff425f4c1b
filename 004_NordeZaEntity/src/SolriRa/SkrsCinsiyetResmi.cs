/*
 * Empty SkrsBase subclass with a three-argument ClassSetting, like SkrsKurum.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true)]
    public class SkrsCinsiyetResmi : SkrsBase
    {
    }
}
