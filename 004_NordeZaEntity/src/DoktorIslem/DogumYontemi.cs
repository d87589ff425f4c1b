/*
 * Persistable entity with a name, a description and a link to one SkrsDogumYontemi record. The two
 * strings are returned straight from their fields. The Skrs reference is loaded lazily from
 * skrs_ID through Service.ReadEntity. All setters route through Setting().NotifyPropertyChanged
 * instead of assigning fields.
 */
using System;
using System.Configuration;
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.DoktorIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip =true, ClassJoinClause ="", IsTable =true, IsView =false)]
    public class DogumYontemi : Core.Model.Entity
    {
        public string adi;
        public string aciklama;
        public SkrsDogumYontemi skrs;
        public Int64 skrs_ID;

        #region ColumnNames
        #endregion

        #region Methods
        #endregion

        #region Properties

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Adı Bilgisini Boş Geçemezsiniz")]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        /// <summary>
        /// Aciklama and Skrs both carry IsKey = true, while Adi does not and is the field given a
        /// UyariTipi text.
        /// </summary>
        [FieldSetting(Visible = true, IsKey = true)]
        public string Aciklama
        {
            get
            {
                return this.aciklama;
            }
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value, false);
            }
        }

        [FieldSetting(Visible = true, IsKey = true, JoinColumn = "")]
        public SkrsDogumYontemi Skrs
        {
            get
            {
                if (this.skrs == null)
                {
                    // Loaded only while skrs is null. If skrs_ID changes after the first get, the
                    // old object is still returned.
                    this.skrs = Service.ReadEntity<SkrsDogumYontemi>(this.skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.skrs;
            }
            set
            {
                // True marks Skrs as an entity reference. The two string setters above pass false.
                Setting().NotifyPropertyChanged("Skrs", value, true);
            }
        }

        #endregion

    }
}
