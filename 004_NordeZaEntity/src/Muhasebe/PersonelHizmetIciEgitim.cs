/*
 * Lookup entity holding the name of an in-service training, referenced by PersonelHizmetIciPlani.
 * Its attribute carries the empty-name message.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(false, "", true, false)]
    public class PersonelHizmetIciEgitim : Core.Model.Entity
    {
        public string adi;

        [FieldSettingAttribute(true, false, "Eğitim Adını Boş Geçemezsiniz")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
    }
}
