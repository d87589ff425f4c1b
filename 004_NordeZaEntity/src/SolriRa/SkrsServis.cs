using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    /// <summary>
    /// Servis Sınıfı
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class SkrsServis : SkrsBase 
    {

      
    }
}
