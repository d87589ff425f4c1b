/*
 * An exception whose text is stored in Source; Message keeps the base default.
 */
using System;

namespace Core.Model.Exceptions
{
    public class ErrorException : Exception
    {
        public ErrorException(string message)
        {
            this.Source = message;
        }

    }

    
}
