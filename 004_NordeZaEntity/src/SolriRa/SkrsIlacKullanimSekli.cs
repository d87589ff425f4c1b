/*
 * Empty subclass of SkrsBase, configured by the same four-argument ClassSetting.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsIlacKullanimSekli : SkrsBase
    {
    }
}
