namespace Fenromex.DBLayer.Persisters
{
    /// <summary>
    /// Persister of a relation; what it does is told by IFeedParent / INeedParent.
    /// </summary>
    public interface IRelationPersister
    {
    }
}
