/*
 * Describes one column of a saved grid layout as a persisted entity: whether it is hidden or
 * frozen, its caption, width, order, name and the data field it shows, plus a link to its owning
 * GridSetting by ID. Each public property reads its lower-case field, while every setter passes
 * the property name and new value to Setting().NotifyPropertyChanged instead of writing the field
 * here. Description and Browsable come from System.ComponentModel and control what a property grid
 * shows, and Browsable(false) hides GridSetting and ColumnName there.
 */
using System;
using System.ComponentModel;
using Core.Model;
using static Core.Model.Utility;

namespace CoreControls.Controls.Grid
{
    [Core.Model.ClassSetting(true, "", true, false)]
    public class GridColumnSetting : Entity
    {
        /// <summary>
        /// gridSetting
        /// </summary>
        public GridSetting gridSetting;
        /// <summary>
        /// gridSetting_ID
        /// </summary>
        public Int64 gridSetting_ID = 0;
        /// <summary>
        /// gizli
        /// </summary>
        public Boolean gizli = false;
        /// <summary>
        /// dondur
        /// </summary>
        public Boolean dondur = false;
        /// <summary>
        /// baslik
        /// </summary>
        public String baslik = null;
        /// <summary>
        /// genislik
        /// </summary>
        public Int32 genislik = 0;
        /// <summary>
        /// columnName
        /// </summary>
        public String columnName = null;
        /// <summary>
        /// sira
        /// </summary>
        public Int32 sira = 0;
        /// <summary>
        /// fieldName
        /// </summary>
        public String fieldName = null;

        /// <summary>
        /// The gridSetting property.
        /// </summary>        
        [Core.Model.FieldSetting(true, true, "Grid i Boş Geçemezsiniz!", Core.Model.JoinType.LeftJoin, "", false, false)]
        [Browsable(false)]
        public GridSetting GridSetting
        {
            get
            {
                // Loads the owning GridSetting lazily: on first read the cached field is null, so
                // it is fetched by gridSetting_ID through Utility.Service.ReadEntity with the
                // current session, and later reads return the cached object without another fetch.
                if (gridSetting == null)
                    gridSetting = Core.Model.Utility.Service.ReadEntity<GridSetting>(gridSetting_ID, true, Setting().CurrentSession);

                return gridSetting;
            }
            set
            {
                // GridSetting is the only property in this class that passes true as the third
                // argument to NotifyPropertyChanged; every scalar property below passes false.
                Setting().NotifyPropertyChanged("GridSetting", value, true);
            }
        }
        /// <summary>
        /// The gizli property.
        /// </summary>        
        [Core.Model.FieldSetting(true, true)]
        [Description("Kolonun Gizlenmesini Sağlar.")]
        public Boolean Gizli
        {
            get
            {
                return gizli;
            }
            set
            {
                // As in every setter here, the field gizli is not assigned on this line; the
                // change goes through NotifyPropertyChanged under the name Gizli, spelled the same
                // as the property.
                Setting().NotifyPropertyChanged("Gizli", value, false);
            }
        }
        /// <summary>
        /// The dondur property.
        /// </summary>        
        [Core.Model.FieldSetting(true, true)]
        [Description("Kolonu Dondurur. Bu Sayede Kolon Sabit Kalır.")]
        public Boolean Dondur
        {
            get
            {
                return dondur;
            }
            set
            {
                Setting().NotifyPropertyChanged("Dondur", value, false);
            }
        }
        /// <summary>
        /// The baslik property.
        /// </summary>        
        [Description("Kolonun Başlığıdır.")]
        [Core.Model.FieldSetting(true, true)]
        public String Baslik
        {
            get
            {
                return baslik;
            }
            set
            {
                Setting().NotifyPropertyChanged("Baslik", value, false);
            }
        }
        /// <summary>
        /// The genislik property.
        /// </summary>        
        [Description("Kolunun Genişliğidir.")]
        [Core.Model.FieldSetting(true, true)]
        public Int32 Genislik
        {
            get
            {
                return genislik;
            }
            set
            {
                Setting().NotifyPropertyChanged("Genislik", value, false);
            }
        }
        /// <summary>
        /// The columnName property.
        /// </summary>        
        [Core.Model.FieldSetting(true, true, "Kolon Adını Boş Geçemezsiniz.")]
        [Browsable(false)]
        public String ColumnName
        {
            get
            {
                return columnName;
            }
            set
            {
                Setting().NotifyPropertyChanged("ColumnName", value, false);
            }
        }
        /// <summary>
        /// The sira property.
        /// </summary>        
        [Core.Model.FieldSetting(true, true)]
        [Description("Kolonun Sırasıdır.İlk Kolon 0 dan Başlamalıdır.")]
        public Int32 Sira
        {
            get
            {
                return sira;
            }
            set
            {
                Setting().NotifyPropertyChanged("Sira", value, false);
            }
        }
        /// <summary>
        /// The fieldName property.
        /// </summary>        
        [Description("Bu Alan Kolonun Göstereceği Bilginin Hangi Bilgi Olduğunu İfade Eder.")]
        [Browsable(true)]
        [Core.Model.FieldSetting(true, false, "Field Adını Boş Geçemezsiniz.")]
        public String FieldName
        {
            get
            {
                return fieldName;
            }
            set
            {
                Setting().NotifyPropertyChanged("FieldName", value, false);
            }
        }

        /// <summary>
        /// Builds display text from the column name and field name; for example a columnName of
        /// colAd and a FieldName of Ad give colAd {Ad}, and a null columnName is joined as empty
        /// text, giving {Ad} after a leading space.
        /// </summary>
        public string KolonAdi
        {
            get
            {
                return columnName + " {" + FieldName + "}";
            }
        }
    }
}
