/*
 * Exception type that carries only a message, with no inner exception.
 */
using System;

namespace Fenromex.DBLayer.Exceptions
{
    public class QueryException : Exception
    {
        public QueryException(string message)
            : base(message)
        {
        }
    }
}
