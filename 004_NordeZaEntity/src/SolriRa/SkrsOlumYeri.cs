using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    /// <summary>
    /// Ölüm Yeri Sınıfı
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class SkrsOlumYeri : SkrsBase
    {
       
    }
}
