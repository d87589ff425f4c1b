using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    /// <summary>
    /// Kabul Şekli Sınıfı
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class SkrsKabulSekli :SkrsBase
    {
    }
}
