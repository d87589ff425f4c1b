/*
 * Exception type for mapping failures, carrying only a message text.
 */
using System;

namespace Fenromex.DBLayer.Exceptions
{
    public class MappingException : Exception
    {
        public MappingException(string message)
            : base(message)
        {
        }
    }
}
