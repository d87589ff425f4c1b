/*
 * SQL statement contract exposing its text and its parameter values.
 */
using System.Collections;

namespace Fenromex.DBLayer.SQL
{
    public interface ISql
    {
        string GetSQL();

        IEnumerable ParamValues();
    }
}
