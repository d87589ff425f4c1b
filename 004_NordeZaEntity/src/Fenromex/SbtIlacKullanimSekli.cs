/*
 * An SbtBase entry tied to one SkrsIlacKullanimSekli, read lazily by skrs_ID.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtIlacKullanimSekli : SbtBase
    {
        #region Fields
        public SkrsIlacKullanimSekli skrs;
        public Int64 skrs_ID;
        #endregion

        #region Properties
        /// <summary>
        /// Skrs is updatable, and the setter's NotifyPropertyChanged call passes true last, as
        /// every entity-valued setter in these files does.
        /// </summary>
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SkrsIlacKullanimSekli Skrs
        {
            get
            {
                // Loads only while skrs is null, then returns the cached object.
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsIlacKullanimSekli>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtIlacKullanimSekli()
        {
        }

        #endregion
    }

    #endregion
}
