/*
 * Loader for a relation that can return a copy of itself.
 */
namespace Fenromex.DBLayer.Loaders
{
    public interface IRelationLoader : ILoader
    {
        IRelationLoader Copy();
    }
}
