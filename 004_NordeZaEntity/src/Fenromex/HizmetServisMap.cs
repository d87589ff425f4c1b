/*
 * Links one Hizmet to one Servis as a mapping entity, each side held as a cached object field plus
 * an Int64 id. Reading either property fetches the object by its id the first time and keeps it.
 * Setting it does not touch the fields. Instead it passes the name and value to
 * Setting().NotifyPropertyChanged with true as the last argument, as every entity-valued setter in
 * these files does.
 */
using System;
using Core.Model;


namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(false, "SERVIS_HIZMET", true, false)]
    public class HizmetServisMap : EntityCustom
    {
        #region Fields
        public Hizmet hizmet;
        public Int64 hizmet_ID;
        public Servis servis;
        public Int64 servis_ID;
        #endregion

        #region Properties
        [FieldSetting(
            insertable: true,
            updatable: false,
            validationRules: "Hizmeti Boş Geçemezsiniz",
            joinType: JoinType.InnerJoin,
            objectTableName: "HIZMET_ID",
            notifyParentPropertyChange: false,
            dontLoadWithObjectSetting: false)]
        public Hizmet Hizmet
        {
            get
            {
                // Loads only while the cache is null, using this entity's tanimlamaModundaOkundu
                // flag and CurrentSession; a null result is not cached, so the next get reads
                // again.
                if (hizmet == null)
                    hizmet = Service.ReadEntity<Hizmet>(hizmet_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hizmet;
            }

            set { Setting().NotifyPropertyChanged("Hizmet", value, true); }
        }

        [FieldSetting(
            insertable: true,
            updatable: false,
            validationRules: "Servisi Boş Geçemezsiniz",
            joinType: JoinType.InnerJoin,
            objectTableName: "SERVIS_ID",
            notifyParentPropertyChange: false,
            dontLoadWithObjectSetting: false)]
        public Servis Servis
        {
            get
            {
                // Same lazy read as Hizmet, keyed by servis_ID instead of hizmet_ID.
                if (servis == null)
                    servis = Service.ReadEntity<Servis>(servis_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return servis;
            }

            set { Setting().NotifyPropertyChanged("Servis", value, true); }
        }
        #endregion

        #region Constructor

        public HizmetServisMap()
        {
        }

        #endregion
    }

    #endregion
}
