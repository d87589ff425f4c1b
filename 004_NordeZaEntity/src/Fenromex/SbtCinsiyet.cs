/*
 * An SbtBase entry tied to one SkrsCinsiyet from the SolriRa namespace, kept as a cached object
 * and its Int64 id.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    /// <summary>
    /// Uses the fully qualified SolriRa type name for SkrsCinsiyet, both here and in the getter.
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class SbtCinsiyet : SbtBase
    {
        #region Fields
        public NordeZa.Entity.SolriRa.SkrsCinsiyet skrs;
        public Int64 skrs_ID;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public NordeZa.Entity.SolriRa.SkrsCinsiyet Skrs
        {
            get
            {
                // Reads by skrs_ID only while the cache is null, passing this entity's
                // tanimlamaModundaOkundu flag and CurrentSession; later gets return the stored
                // object without another call.
                if (skrs == null)
                    skrs = Service.ReadEntity<NordeZa.Entity.SolriRa.SkrsCinsiyet>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtCinsiyet()
        {
        }

        #endregion
    }

    #endregion
}
