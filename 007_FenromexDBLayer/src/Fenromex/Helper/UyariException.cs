using System;

namespace Fenromex.Helper
{
    /// <summary>
    /// A warning for the user: the service refuses the request and tells why.
    /// </summary>
    public class UyariException : Exception
    {
        public UyariException(string message) : base(message)
        {
        }
    }
}
