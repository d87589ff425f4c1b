using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    /// <summary>
    /// Dış Etken Olayın Yeri Sınıfı
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class SkrsDisEtkenOlayYeri : SkrsBase
    {
       
    }
}
