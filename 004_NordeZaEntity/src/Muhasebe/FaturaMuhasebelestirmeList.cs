/*
 * Generic list for BaseMuhasebelestirme entities that adds nothing to BaseMuhasebelestirmeList and
 * inherits all of its behaviour.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    public class FaturaMuhasebelestirmeList<EntityType>:BaseMuhasebelestirmeList<EntityType>
        where EntityType : BaseMuhasebelestirme
    {
    }
}
