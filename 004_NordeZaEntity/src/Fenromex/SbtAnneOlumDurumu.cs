/*
 * Adds to SbtBase a SkrsAnneOlumDurumu link; the object is read by skrs_ID the first time Skrs is
 * read and cached in skrs.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtAnneOlumDurumu : SbtBase
    {
        #region Fields
        public SkrsAnneOlumDurumu skrs;
        public Int64 skrs_ID;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SkrsAnneOlumDurumu Skrs
        {
            get
            {
                // A null result leaves skrs null, so each later get repeats the ReadEntity call
                // until one returns an object.
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsAnneOlumDurumu>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtAnneOlumDurumu()
        {
        }

        #endregion
    }

    #endregion
}
