using Core.Model;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.Muhasebe.Abstract;
using Core.Model.Other;
using System.Xml.Serialization;
using Core.Model.DatabaseIslemleri;
using Fenromex.Kdys.Model.Exceptions;

namespace NordeZa.Entity
{
    /// <summary>
    /// Kasaya ve Vezneye Gelen Paraları Muhasebeleştirmek İçin Kullanılır
    /// </summary>
    public class VezneKasaAlindisiList : BaseMuhasebelestirmeList<VezneKasaAlindisi>
    {

    }
}
