/*
 * Carries a result text and a description in plain fields; its setters assign directly, without
 * NotifyPropertyChanged.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false,true)]
    public class SonucBilgi : BaseEntity
    {
        private string bilgi;
        private string aciklama;

        public string Bilgi
        {
            get { return bilgi; }
            set { bilgi = value; }
        }

        public string Aciklama
        {
            get { return aciklama; }
            set { aciklama = value; }
        }
    }
}
