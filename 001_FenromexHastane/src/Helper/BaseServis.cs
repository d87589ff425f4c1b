using System.Collections.Generic;

namespace Fenromex.Helper
{
    /// <summary>
    /// Base of the services: the user they work for and the errors a save check collects
    /// (field, message) before it throws ServiceException.
    /// </summary>
    public abstract class BaseServis
    {
        protected UserInfo userInfo;

        protected List<KeyValuePair<string, string>> HataItems = new List<KeyValuePair<string, string>>();

        protected BaseServis(UserInfo userInfo)
        {
            this.userInfo = userInfo;
        }

        protected void HataEkle(string alan, string mesaj)
        {
            HataItems.Add(new KeyValuePair<string, string>(alan, mesaj));
        }

        protected void HataTemizle()
        {
            HataItems.Clear();
        }
    }
}
