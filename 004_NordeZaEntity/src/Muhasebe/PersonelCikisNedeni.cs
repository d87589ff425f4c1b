/*
 * Lookup entity holding the name of an exit reason. Its Adi setter goes through change
 * notification, and the field attribute carries the empty-name message.
 */
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(false, "", true, false)]
    public class PersonelCikisNedeni : Core.Model.Entity
    {
        public string adi;

        [FieldSettingAttribute(true, false,"Cikis Nedenini Boş Geçemezsiniz")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
    }
}
