/*
 * An SbtBase entry tied to one SkrsCikisSekli, read lazily from skrs_ID and cached.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtAyaktanCikisSekli : SbtBase
    {
        #region Fields
        public SkrsCikisSekli skrs;
        public Int64 skrs_ID;
        #endregion

        #region Properties
        /// <summary>
        /// Unlike most Sbt links here, this Skrs is marked updatable: false, as in SbtKabulSekli.
        /// </summary>
        [FieldSetting(
            updatable: false,
            dontLoadWithObjectSetting: false)]
        public SkrsCikisSekli Skrs
        {
            get
            {
                // Loads only while skrs is null, with this entity's flag and session.
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsCikisSekli>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtAyaktanCikisSekli()
        {
        }

        #endregion
    }

    #endregion
}
