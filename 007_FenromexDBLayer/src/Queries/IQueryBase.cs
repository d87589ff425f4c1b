/*
 * Result contract for queries: typed or untyped lists, optionally bounded by row numbers, and
 * single results.
 */
using System.Collections.Generic;
using System.Collections;

namespace Fenromex.DBLayer.Queries
{
    public interface IQueryBase
    {
        List<T> AsList<T>(int? fromRowNo = null, int? toRowNo = null);

        IList AsList(int? fromRowNo = null, int? toRowNo = null);

        T Single<T>();

        object Single();
    }
}
