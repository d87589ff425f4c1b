/*
 * Holds a web service address made of a ServisTipi value, the address string and a Servisi string.
 * Each is stored directly in its field without lazy loading.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true, "", true, false)]
    public class WebServisAdres : Core.Model.Entity
    {
        public WebServisAdres()
        {

        }

        public WebServisTipi servisTipi;
        /// <summary>
        /// ServisTipi is returned straight from its field, and its setter passes no third argument
        /// to NotifyPropertyChanged, unlike the lazily loaded references elsewhere.
        /// </summary>
        [FieldSetting(true, false, "", "")]
        public WebServisTipi ServisTipi
        {
            get { return servisTipi; }
            set { Setting().NotifyPropertyChanged("ServisTipi", value); }
        }

        public string webAdresi;
        [FieldSetting(true, false, "", "")]
        public string WebAdresi
        {
            get { return webAdresi; }
            set { Setting().NotifyPropertyChanged("WebAdresi", value); }
        }

        public string servisi;
        [FieldSetting(true, true, "", "")]
        public string Servisi
        {
            get { return servisi; }
            set { Setting().NotifyPropertyChanged("Servisi", value); }
        }
    }
}
