/*
 * Holds one Ilce with its key, Adi and owning Il. The Il object is not read until the Il getter
 * runs. Il.Ilceler builds its list by naming this class's Il property.
 */
using Core.Model;


namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(false, "", false)]
    public class Ilce : EntityCustom
    {
        #region Fields
        public long iD;
        public string adi;
        public Il il;
        public long il_ID;
        #endregion

        #region Properties
        [FieldSetting(
            insertable: true,
            updatable: false,
            objectTableName: "ILCE_ID",
            primarykey: true)]
        public long ID
        {
            get { return iD; }

            set { Setting().NotifyPropertyChanged("ID", value, false); }
        }

        /// <summary>
        /// Adi's FieldSetting gives only objectTableName, so its other settings stay at the
        /// attribute's defaults, unlike ID and Il.
        /// </summary>
        [FieldSetting(objectTableName: "ADI")]
        public string Adi
        {
            get { return adi; }

            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [FieldSetting(
            insertable: true,
            updatable: false,
            joinType: JoinType.InnerJoin,
            objectTableName: "IL_ID",
            notifyParentPropertyChange: false,
            dontLoadWithObjectSetting: false)]
        public Il Il
        {
            get
            {
                // Reads the Il by il_ID with this entity's mode flag and session only while the
                // field is null, then returns the cached object on later gets.
                if (il == null)
                    il = Service.ReadEntity<Il>(il_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return il;
            }

            set { Setting().NotifyPropertyChanged("Il", value, true); }
        }
        #endregion

        #region Constructor

        public Ilce()
        {
        }

        #endregion
    }

    #endregion
}
