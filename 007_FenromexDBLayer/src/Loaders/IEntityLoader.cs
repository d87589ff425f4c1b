/*
 * Class loader that can return a copy of itself as IEntityLoader.
 */
using System.Data.Common;

namespace Fenromex.DBLayer.Loaders
{
    public interface IEntityLoader : IClassLoader
    {   
        IEntityLoader Copy();
    }
}
