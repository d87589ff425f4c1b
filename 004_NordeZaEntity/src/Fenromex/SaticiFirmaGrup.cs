/*
 * Holds one group record with a long ID marked as primary key and an Adi carrying a validation
 * message; both getters return their fields directly.
 */
using Core.Model;
using static Core.Model.Utility;


namespace NordeZa.Entity.Fenromex
{
    #region Code

    [ClassSetting(true, "SATINALMA_FIRMA_GRUP", true, true)]
    public class SaticiFirmaGrup : EntityCustom
    {
        #region Fields
        public long iD;
        public string adi;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            objectTableName: "ID",
            primarykey: true)]
        public long ID
        {
            get { return iD; }

            set { Setting().NotifyPropertyChanged("ID", value, false); }
        }

        /// <summary>
        /// ID and Adi differ in updatable (true for ID, false for Adi), and only Adi names a
        /// validation message.
        /// </summary>
        [FieldSetting(
            updatable: false,
            validationRules: "Grup Adını Boş Geçemezsiniz",
            objectTableName: "ADI")]
        public string Adi
        {
            get { return adi; }

            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }
        #endregion
        
        #region Constructor

        public SaticiFirmaGrup()
        {
        }

        #endregion
    }

    #endregion
}
