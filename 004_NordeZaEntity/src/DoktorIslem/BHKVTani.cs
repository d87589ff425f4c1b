/*
 * Persistable entity that pairs a BulasiciHastalikKesinVaka record with one SbtKesinTaniKriteri
 * entry. Each reference has an object field and an Int64 _ID. A getter lazily loads the object
 * through Service.ReadEntity when its field is null. Setters only forward the name and value to
 * Setting().NotifyPropertyChanged, flagged true as entity references.
 */
using System;
using System.Configuration;
using Core.Model;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.DoktorIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip =false, ClassJoinClause ="", IsTable =true, IsView =false)]
    public class BHKVTani : Core.Model.Entity
    {
        public BulasiciHastalikKesinVaka bHVK;
        public Int64 bHVK_ID;
        public SbtKesinTaniKriteri tani;
        public Int64 tani_ID;

        #region ColumnNames
        #endregion

        #region Methods
        #endregion

        #region Properties

        /// <summary>
        /// BHVK carries IsKey = true and Tani does not, so the parent record is the key side of
        /// this pairing.
        /// </summary>
        [FieldSetting(Visible = true, IsKey = true, JoinColumn = "")]
        public BulasiciHastalikKesinVaka BHVK
        {
            get
            {
                if (this.bHVK == null)
                {
                    this.bHVK = Service.ReadEntity<BulasiciHastalikKesinVaka>(this.bHVK_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.bHVK;
            }
            set
            {
                Setting().NotifyPropertyChanged("BHVK", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Tanı Bilgisini Boş Geçemezsiniz")]
        public SbtKesinTaniKriteri Tani
        {
            get
            {
                if (this.tani == null)
                {
                    // The loaded criterion is cached in tani. A later change to tani_ID alone is
                    // not reflected until tani is null again.
                    this.tani = Service.ReadEntity<SbtKesinTaniKriteri>(this.tani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.tani;
            }
            set
            {
                // The setter leaves tani and tani_ID untouched itself. Their update happens, if at
                // all, inside NotifyPropertyChanged.
                Setting().NotifyPropertyChanged("Tani", value, true);
            }
        }

        #endregion

    }
}
