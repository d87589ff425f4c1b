namespace Fenromex.DBLayer.Loaders
{
    /// <summary>
    /// Loader of a component: a part that sits in its owner's row and has no key of its own.
    /// </summary>
    public interface IComponentLoader : IRelationLoader
    {
    }
}
