/*
 * List for BaseMuhasebelestirme entities whose TekFisOlarakMuhasebelestir always throws, with a
 * message asking that cash boxes be posted one at a time.
 */
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    public class KasaMuhasebelestirmeList<EntityType>:BaseMuhasebelestirmeList<EntityType>
        where EntityType : BaseMuhasebelestirme
    {
        public override EntityList<SonucBilgi> TekFisOlarakMuhasebelestir()
        {
            throw new NullException("Kasaları Lütfen Tek Tek Muhasebeleştiriniz.");
        }
    }
}
