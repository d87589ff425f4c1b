/*
 * Holds two optional texts, AltText and UstText. Both FieldSetting attributes pass true as the
 * second argument and an empty message, and both setters route through
 * Setting().NotifyPropertyChanged.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true, "", true)]
    public class Antet : Core.Model.Entity
    {
        public string altText;
        public string ustText;

        [FieldSetting(true, true, "", "", false)]
        public string AltText
        {
            get
            {
                return altText;
            }
            set
            {
                Setting().NotifyPropertyChanged("AltText", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public string UstText
        {
            get
            {
                return ustText;
            }
            set
            {
                Setting().NotifyPropertyChanged("UstText", value, false);
            }
        }
    }
}
