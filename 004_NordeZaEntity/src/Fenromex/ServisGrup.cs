/*
 * Declares a ServisGrup entity bound to SERVIS_GRUP, with a name in GRUP_ADI and a key in
 * GRUP_SERVIS_ID. ServisGrupKabulSekli refers to it through its ServisGrubu property.
 */
using Core.Model;
using NordeZa.Entity;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(true, "SERVIS_GRUP", true, true)]
    public class ServisGrup : EntityCustom 
    {        
        #region  Temel Entity Özellikleri

        public string adi;
        [FieldSetting(true, false, "", "GRUP_ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        public long iD;
        /// <summary>
        /// Of the two properties, only ID carries the trailing true in its FieldSetting.
        /// </summary>
        [FieldSetting(true, true, "", "GRUP_SERVIS_ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        #endregion

    }
}
