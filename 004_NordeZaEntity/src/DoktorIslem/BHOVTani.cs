/*
 * Persistable entity that pairs a BulasiciHastalikOlasiVaka record with one SbtOlasiTaniKriteri
 * entry. Both references are held as an object field plus an Int64 _ID. The object is loaded
 * lazily through Service.ReadEntity when its field is null. Setters only forward the name and
 * value to Setting().NotifyPropertyChanged with the reference flag true.
 */
using System;
using System.Configuration;
using Core.Model;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.DoktorIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip =false, ClassJoinClause ="", IsTable =true, IsView =false)]
    public class BHOVTani : Core.Model.Entity
    {
        public BulasiciHastalikOlasiVaka bHOV;
        public Int64 bHOV_ID;
        public SbtOlasiTaniKriteri tani;
        public Int64 tani_ID;

        #region ColumnNames
        #endregion

        #region Methods
        #endregion

        #region Properties

        /// <summary>
        /// BHOV is marked IsKey and Tani is not, so the parent record is the key side of this
        /// pairing.
        /// </summary>
        [FieldSetting(Visible = true, IsKey = true, JoinColumn = "")]
        public BulasiciHastalikOlasiVaka BHOV
        {
            get
            {
                if (this.bHOV == null)
                {
                    this.bHOV = Service.ReadEntity<BulasiciHastalikOlasiVaka>(this.bHOV_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.bHOV;
            }
            set
            {
                Setting().NotifyPropertyChanged("BHOV", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Tanı Bilgisini Boş Geçemezsiniz")]
        public SbtOlasiTaniKriteri Tani
        {
            get
            {
                if (this.tani == null)
                {
                    // Cached after the first successful read. Changing tani_ID alone does not
                    // refresh it while tani is non-null.
                    this.tani = Service.ReadEntity<SbtOlasiTaniKriteri>(this.tani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.tani;
            }
            set
            {
                // Neither tani nor tani_ID is assigned here. Their update rests on
                // NotifyPropertyChanged.
                Setting().NotifyPropertyChanged("Tani", value, true);
            }
        }

        #endregion

    }
}
