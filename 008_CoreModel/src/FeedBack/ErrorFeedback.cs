/*
 * An entity with a byte array and a text column. Its setters hand the value to
 * NotifyPropertyChanged, which records the change and writes the public fields error and
 * description. Those fields are found from the property names by lowering the first letter.
 */
using System;

namespace Core.Model.FeedBack
{
    [ClassSetting(false)]
    public class ErrorFeedBack : Entity
    {
        public System.Byte[] error;
        public System.String description;

        [FieldSetting(true, true, "", "", false)]
        public System.Byte[] Error
        {

           /***********Otomatik Tablo Guncelleme Islemi Tarafından Otomatik Oluşturulmuştur.*********************/

            get
            {
                
                return error;
            }
            set
            {
                
                // Passing false marks the value as plain, so no _ID field is written.
                Setting().NotifyPropertyChanged("Error", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public System.String Description
        {

           /***********Otomatik Tablo Guncelleme Islemi Tarafından Otomatik Oluşturulmuştur.*********************/

            get
            {
                
                return description;
            }
            set
            {
                
                Setting().NotifyPropertyChanged("Description", value, false);
            }
        }

    }
}
