/*
 * An SbtBase entry tied to one SkrsKabulSekli, loaded on the first Skrs get and then cached.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtKabulSekli : SbtBase
    {
        #region Fields
        public SkrsKabulSekli skrs;
        public Int64 skrs_ID;
        #endregion

        #region Properties
        /// <summary>
        /// Marked updatable: false, matching SbtAyaktanCikisSekli and differing from the other Skrs
        /// links here.
        /// </summary>
        [FieldSetting(
            updatable: false,
            dontLoadWithObjectSetting: false)]
        public SkrsKabulSekli Skrs
        {
            get
            {
                // Read with this entity's tanimlamaModundaOkundu flag and CurrentSession.
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsKabulSekli>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtKabulSekli()
        {
        }

        #endregion
    }

    #endregion
}
