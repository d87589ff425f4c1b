using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    /// <summary>
    /// Anne Ölüm Durumu Sınıfı
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class SkrsAnneOlumDurumu : SkrsBase
    {
       
        
    }
}
