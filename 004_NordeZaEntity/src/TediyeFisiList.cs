/*
 * Specializes BaseMuhasebelestirmeList for TediyeFisi items and overrides its single-voucher
 * accounting step.
 */
using Core.Model;
using System.Xml.Serialization;
using NordeZa.Entity.Muhasebe;

namespace NordeZa.Entity
{
    /// <summary>
    /// Tediye Fişlerini Muhasebeleştirmek İçin Kullanılan Sınıftır
    /// </summary>
    public class TediyeFisiList : BaseMuhasebelestirmeList<TediyeFisi>
    {
        /// <summary>
        /// Builds no results and always returns null, so callers must handle a null list.
        /// </summary>
        public override EntityList<SonucBilgi> TekFisOlarakMuhasebelestir()
        {
            EntityList<SonucBilgi> sonucBilgiList = null;
            return sonucBilgiList;
        }
    }
}
