/*
 * An SbtBase entry tied to one SkrsIlacKullanimPeriyoduBirimi; Skrs fetches it by skrs_ID on first
 * read and keeps it in skrs.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtIlacKullanimPeryoduBirimi : SbtBase
    {
        #region Fields
        public SkrsIlacKullanimPeriyoduBirimi skrs;
        public Int64 skrs_ID;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SkrsIlacKullanimPeriyoduBirimi Skrs
        {
            get
            {
                // Passes this entity's mode flag and CurrentSession, so the linked entry is read
                // with the same settings as this one; a null result is retried on the next get.
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsIlacKullanimPeriyoduBirimi>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtIlacKullanimPeryoduBirimi()
        {
        }

        #endregion
    }

    #endregion
}
