/*
 * Loader contract adding a string key computed from a DbDataReader row.
 */
using System.Data.Common;

namespace Fenromex.DBLayer.Loaders
{
    public interface IClassLoader : ILoader
    {
        string GetHashCode(DbDataReader reader);
    }
}
