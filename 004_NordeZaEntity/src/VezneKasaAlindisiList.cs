using Core.Model;
using NordeZa.Entity.Muhasebe;
using System.Xml.Serialization;

namespace NordeZa.Entity
{
    /// <summary>
    /// Kasaya ve Vezneye Gelen Paraları Muhasebeleştirmek İçin Kullanılır
    /// </summary>
    public class VezneKasaAlindisiList : BaseMuhasebelestirmeList<VezneKasaAlindisi>
    {

    }
}
