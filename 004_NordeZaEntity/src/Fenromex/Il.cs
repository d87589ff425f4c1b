/*
 * Holds one Il record: Adi, a long ID marked as primary key, and a list of its Ilce entries that
 * is filled on first access rather than when the Il is constructed.
 */
using Core.Model;
using static Core.Model.Utility;


namespace NordeZa.Entity.Fenromex
{
    #region Code

    [ClassSetting(false, "ILLER", true, false)]
    public class Il : EntityCustom
    {
        #region Fields
        public string adi;
        public long iD;
        public EntityList<Ilce> ilceler;
        #endregion

        #region Properties
        [FieldSetting(
            insertable: true,
            updatable: false,
            objectTableName: "ADI",
            primarykey: false)]
        public string Adi
        {
            get { return adi; }

            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [FieldSetting(
            insertable: true,
            updatable: false,
            objectTableName: "KOD_ID",
            primarykey: true)]
        public long ID
        {
            get { return iD; }

            set { Setting().NotifyPropertyChanged("ID", value, false); }
        }

        [FieldSetting(
            insertable: true,
            updatable: false)]
        public EntityList<Ilce> Ilceler
        {
            get { 
			// The list is created and read once via Oku(false), then the same instance is returned
			// on later gets. The "Il" text matches the name of Ilce's Il property, and this Il is
			// passed as the owner. Ilceler has no setter.
			if(ilceler==null)                
			{ 
                    ilceler = new EntityList<Ilce>("Il", this); 
                    ilceler.Oku(false); 
			} 
			return ilceler; }
        }
        #endregion

        #region Constructor

        public Il()
        {
        }

        #endregion
    }

    #endregion
}
