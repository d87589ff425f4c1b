/*
 * A survey type lookup with a required name and code. Both setters route through
 * Setting().NotifyPropertyChanged instead of assigning the fields, and both FieldSetting
 * attributes carry a message for the empty case.
 */
using Core.Model;


namespace NordeZa.Entity.Fenromex.Anket
{
    [ClassSetting(false, "", true)]
    public class AnketTipi : Core.Model.Entity
    {
        public string adi;
        public string kodu;

        [FieldSetting(true, false, "Adı Alanını Boş Geçemezsiniz", "", false)]
        public string Adi
        {
            get
            {
                return adi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, false, "Kodu Alanını Boş Geçemezsiniz", "", false)]
        public string Kodu
        {
            get
            {
                return kodu;
            }
            set
            {
                Setting().NotifyPropertyChanged("Kodu", value, false);
            }
        }
        
    }
}
