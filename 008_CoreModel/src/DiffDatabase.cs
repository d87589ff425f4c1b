/*
 * Declares an entity with three string properties, Name, DatabaseName and ServerName, each
 * carrying a FieldSetting attribute, plus an event that AyarlarDegisti raises on demand. The
 * setters do not assign the public fields; they pass the property name and new value to
 * Setting().NotifyPropertyChanged.
 */
using System;
using Core.Model.DataTypeClass;


namespace Core.Model
{
    /// <summary>
    /// DiffDatabases adında bir obje
    /// </summary>
    [ClassSetting(true, "", true)]
    public class DiffDatabase : Entity
    {
        #region Data

        #region Fields
        /// <summary>
        /// These lowercase-first names match the FieldName that EntitySetting derives from each
        /// property; for example, DatabaseName gives databaseName.
        /// </summary>
        public string name;
        public string databaseName;
        public string serverName;
        #endregion

        #region Properties
        /// <summary>
        /// Adını Girin
        /// </summary>
        [FieldSetting(true, false, "Adını Boş Geçemezsiniz", "")]
        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                Setting().NotifyPropertyChanged("Name", value, false);
            }
        }
        /// <summary>
        /// Veritabanı Adını Belirtiniz.
        /// </summary>
        [FieldSetting(true, false, "Veri Tabanı Adını Belirtiniz.", "")]
        public String DatabaseName
        {
            get
            {
                return databaseName;
            }
            set
            {
                Setting().NotifyPropertyChanged("DatabaseName", value, false);
            }
        }
        /// <summary>
        /// Sunucu Adını Belirtiniz.
        /// </summary>
        [FieldSetting(true, false, "Sunucu Adını Belirtiniz.", "")]
        public String ServerName
        {
            get
            {
                return serverName;
            }
            set
            {
                Setting().NotifyPropertyChanged("ServerName", value, false);
            }
        }
        #endregion

        #endregion
        #region Events
        public event EventHandler AyarDegisti;
        /// <summary>
        /// Raises AyarDegisti with EventArgs.Empty. The null check skips the call when nothing has
        /// subscribed, since invoking a null event would throw NullReferenceException.
        /// </summary>
        public void AyarlarDegisti()
        {
            if (AyarDegisti != null)
            {
                AyarDegisti(this, EventArgs.Empty);
            }
        }
        #endregion

    }
}
