/*
 * Defines an entity with a single int Yil, whose setter goes through
 * Setting().NotifyPropertyChanged like the others.
 */
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true,"",true,false)]
    public class MuhasebeDonem : Core.Model.Entity
    {
        public int yil;
        [FieldSetting(true, false, "Yıl Bilgisini Boş Geçemezsiniz")]
        public int Yil
        {
            get { return yil; }
            set { Setting().NotifyPropertyChanged("Yil", value); }
        }
    }
}
