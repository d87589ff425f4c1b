/*
 * Holds one record mapped to PERSONEL_UNVAN, with an ID and a name. Its getters return the public
 * fields, and its setters route values through Setting().NotifyPropertyChanged.
 */
using Core.Model;
using static Core.Model.Provider;
using static Core.Model.Utility;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(true, "PERSONEL_UNVAN", true)]
    public class Unvan : EntityCustom
    {
        public long iD;
        public string adi;


        /// <summary>
        /// The key column is UNVAN_ID rather than a plain ID.
        /// </summary>
        [FieldSettingAttribute(true, false, "","UNVAN_ID", true)]
        public long ID
        {
            get
            {
                return iD;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("ID", value);
            }
        }


        [FieldSettingAttribute(true, false, "","UNVAN_ADI")]
        public string Adi
        {
            get
            {
                return adi;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("Adi", value);
            }
        }
    }
}
