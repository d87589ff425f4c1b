using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    /// <summary>
    /// Çıkış Şekli Sınıfı
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class SkrsCikisSekli : SkrsBase
    {
     
    }
}
