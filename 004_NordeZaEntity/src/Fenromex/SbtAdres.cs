/*
 * Extends SbtBase's Kodu and Adi with two links. Parent is another SbtAdres read by parent_ID, and
 * Skrs is a SkrsAdres read by skrs_ID; each is fetched on first get and then kept. SeviyeNo,
 * ParentID and AdresID are plain stored values.
 */
using System;
using Core.Model;
using NordeZa.Entity.SolriRa;


namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    #region Code

    [ClassSetting(true, "", true, false)]
    public class SbtAdres : SbtBase
    {
        #region Fields
        public SbtAdres parent;
        /// <summary>
        /// The Parent getter reads parent_ID, not the separate parentID behind ParentID; no code in
        /// this class keeps the two in step.
        /// </summary>
        public Int64 parent_ID;
        public SkrsAdres skrs;
        public Int64 skrs_ID;
        public Int32 seviyeNo;
        public Int64 parentID;
        public Int32 adresID;
        #endregion

        #region Properties
        [FieldSetting(
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SbtAdres Parent
        {
            get
            {
                // Parent has the same type, so walking up a chain costs one ReadEntity call per
                // level, each made the first time that level's Parent is read.
                if (parent == null)
                    parent = Service.ReadEntity<SbtAdres>(parent_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return parent;
            }

            set { Setting().NotifyPropertyChanged("Parent", value, true); }
        }

        [FieldSetting(
            insertable: true,
            updatable: true,
            dontLoadWithObjectSetting: false)]
        public SkrsAdres Skrs
        {
            get
            {
                // Skrs is the only link here marked insertable: true as well as updatable: true;
                // it uses the same null-check cache as Parent.
                if (skrs == null)
                    skrs = Service.ReadEntity<SkrsAdres>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }

            set { Setting().NotifyPropertyChanged("Skrs", value, true); }
        }

        [FieldSetting(updatable: true)]
        public Int32 SeviyeNo
        {
            get { return seviyeNo; }

            set { Setting().NotifyPropertyChanged("SeviyeNo", value, false); }
        }

        [FieldSetting(updatable: true)]
        public Int64 ParentID
        {
            get { return parentID; }

            set { Setting().NotifyPropertyChanged("ParentID", value, false); }
        }

        [FieldSetting(updatable: true)]
        public Int32 AdresID
        {
            get { return adresID; }

            set { Setting().NotifyPropertyChanged("AdresID", value, false); }
        }
        #endregion

        #region Constructor

        public SbtAdres()
        {
        }

        #endregion
    }

    #endregion
}
