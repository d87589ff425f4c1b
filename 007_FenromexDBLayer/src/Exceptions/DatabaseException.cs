/*
 * Exception type raised by the connection and command layer, carrying only a message.
 */
using System;

namespace Fenromex.DBLayer.Exceptions
{
    public class DatabaseException : Exception
    {
        public DatabaseException(string message)
            : base(message)
        {
        }
    }
}
