/*
 * Service class whose constructor only hands UserInfo to BaseServis.
 */
using Fenromex.Helper;

namespace Fenromex.Medula
{
    public class ServOrtodontiIslemleri:BaseServis
    {
        public ServOrtodontiIslemleri(UserInfo info):base(info)
        {

        }
    }
}
