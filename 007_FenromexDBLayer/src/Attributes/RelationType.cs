/*
 * Kinds of relation a mapping can declare between types, including Component.
 */
namespace Fenromex.DBLayer.Attributes
{
    public enum RelationType
    {
        HasOne, 
        HasMany, 
        BelongsToOne, 
        ManyToMany,
        Component
    }
}
