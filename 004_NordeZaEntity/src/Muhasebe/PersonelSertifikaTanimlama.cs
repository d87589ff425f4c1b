/*
 * A definition entity that holds only a certificate name, Adi, which PersonelSertifika.Sertifika
 * references through sertifika_ID.
 */
namespace NordeZa.Entity.Muhasebe
{
    using Core.Model;

    [ClassSetting(false, "", true, false)]
    public class PersonelSertifikaTanimlama : Entity
    {
        public string adi;
        [FieldSetting(true, false, "Sertifika Adını Boş Geçemezsiniz", "", false)]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

    }
}
