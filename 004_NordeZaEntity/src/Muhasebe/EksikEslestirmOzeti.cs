/*
 * Holds two plain strings, an information text and an error text, on a BaseEntity subclass whose
 * properties only read and write their own fields.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", true, false)]
    public class EksikEslestirmOzeti : BaseEntity
    {
        private string bilgi;

        public string Bilgi
        {
            get { return bilgi; }
            set { bilgi = value; }
        }

        private string hata;

        public string Hata
        {
            get { return hata; }
            set { hata = value; }
        }

    }
}
