/*
 * An SbtBase entry that links to another SbtKesinTaniKriteri through KesinTaniKrtieri, read by
 * kesinTaniKrtieri_ID; it has no Skrs link and no SolriRa import.
 */
using System;
using Core.Model;


namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtKesinTaniKriteri : SbtBase
    {
        #region Fields
        public SbtKesinTaniKriteri kesinTaniKrtieri;
        public Int64 kesinTaniKrtieri_ID;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SbtKesinTaniKriteri KesinTaniKrtieri
        {
            get
            {
                // Because the link is to the same type, following a chain costs one ReadEntity per
                // level, each made on that level's first get and cached afterwards.
                if (kesinTaniKrtieri == null)
                    kesinTaniKrtieri = Service.ReadEntity<SbtKesinTaniKriteri>(kesinTaniKrtieri_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return kesinTaniKrtieri;
            }

            set { Setting().NotifyPropertyChanged("KesinTaniKrtieri", value, true); }
        }
        #endregion

        #region Constructor

        public SbtKesinTaniKriteri()
        {
        }

        #endregion
    }

    #endregion
}
