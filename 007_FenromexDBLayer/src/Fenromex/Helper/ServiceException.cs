using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenromex.Helper
{
    /// <summary>
    /// A save refused by the service's checks; HataItems holds each field with its message.
    /// </summary>
    public class ServiceException : Exception
    {
        public List<KeyValuePair<string, string>> HataItems { get; private set; }

        public ServiceException(string message, List<KeyValuePair<string, string>> hataItems)
            : base(message + Environment.NewLine + string.Join(Environment.NewLine, hataItems.Select(x => x.Value)))
        {
            HataItems = new List<KeyValuePair<string, string>>(hataItems);
        }
    }
}
