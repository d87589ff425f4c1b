/*
 * An SbtBase entry with Kodu and Adi plus one SkrsAdresTipi, held as a cached object and its Int64
 * skrs_ID.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;


namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtAdresTipi : SbtBase
    {
        #region Fields
        public SkrsAdresTipi skrs;
        public Int64 skrs_ID;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SkrsAdresTipi Skrs
        {
            get
            {
                // Reads by skrs_ID with this entity's tanimlamaModundaOkundu flag and
                // CurrentSession, only while the field is null, and reuses the result after that.
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsAdresTipi>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtAdresTipi()
        {
        }

        #endregion
    }

    #endregion
}
