/*
 * An SbtBase code and name entry tied to one SkrsAsi, which Skrs loads from skrs_ID on demand.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtAsi : SbtBase
    {
        #region Fields
        public SkrsAsi skrs;
        public Int64 skrs_ID;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SkrsAsi Skrs
        {
            get
            {
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsAsi>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            // The setter passes the object to Setting().NotifyPropertyChanged with true last, as
            // the other Skrs setters do; it does not assign skrs or skrs_ID in this class.
            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtAsi()
        {
        }

        #endregion
    }

    #endregion
}
