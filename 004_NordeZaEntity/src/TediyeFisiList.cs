using Core.Model;
using Core.Model.Other;
using System.Xml.Serialization;
using Core.Model.DatabaseIslemleri;
using Fenromex.Kdys.Model.Exceptions;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.Muhasebe.Abstract;

namespace NordeZa.Entity
{
    /// <summary>
    /// Tediye Fişlerini Muhasebeleştirmek İçin Kullanılan Sınıftır
    /// </summary>
    public class TediyeFisiList : BaseMuhasebelestirmeList<TediyeFisi>
    {
        public override EntityList<SonucBilgi> TekFisOlarakMuhasebelestir()
        {
            EntityList<SonucBilgi> sonucBilgiList = null;
            return sonucBilgiList;
        }
    }
}
