using Core.Model;
using Core.Model.Attributes;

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
