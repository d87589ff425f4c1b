/*
 * An SbtBase entry tied to one SkrsDisEtkenOlayYeri, loaded on the first Skrs get. Unlike its
 * siblings, this file has no using System, so the id is declared as long, the same type as Int64.
 */
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtDisEtkenOlayYeri : SbtBase
    {
        #region Fields
        public SkrsDisEtkenOlayYeri skrs;
        public long skrs_ID;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SkrsDisEtkenOlayYeri Skrs
        {
            get
            {
                // Cached after the first non-null read; while the field is null, every get
                // triggers another read.
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsDisEtkenOlayYeri>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }
        #endregion

        #region Constructor

        public SbtDisEtkenOlayYeri()
        {
        }

        #endregion
    }

    #endregion
}
