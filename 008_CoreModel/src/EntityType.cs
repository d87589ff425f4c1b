/*
 * Two members, Entity as 0 and CustomEntity as 1.
 */
namespace Core.Model
{
    public enum EntityType
    {
        Entity,
        CustomEntity
    }
}
