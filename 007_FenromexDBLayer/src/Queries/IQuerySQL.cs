/*
 * Query base adding chainable Fetch by path or by type, with optional alias and column affixes.
 */
namespace Fenromex.DBLayer.Queries
{
    public interface IQuerySQL : IQueryBase
    {
        IQuerySQL Fetch(string path, string alias = null, string columnPrefix = null, string columnSuffix = null);

        IQuerySQL Fetch<T>(string alias = null, string columnPrefix = null, string columnSuffix = null);
    }
}
