/*
 * Plain entity with only an ID and an Adi, each setter passing its value to
 * Setting().NotifyPropertyChanged under the property's name.
 */
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true, "KESINTI_TIPI", true,true)]
    public class KesintiTipi : EntityCustom
    {
        public string adi;
        [FieldSetting(true, false, "Kesinti Tipi Adını Boş Geçemezsiniz", "ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        public long iD;
        /// <summary>
        /// Carries the column name "ID" and a final true in FieldSetting, the same pattern the
        /// other ID properties in these entities use.
        /// </summary>
        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
    }
}
