/*
 * Persistable entity that attaches an address record, a free-text address and an address type to a
 * BulasiciHastalikOlasiVaka record. Each reference is held as an object field plus an Int64 _ID.
 * The getter fetches the object with Service.ReadEntity only while the object field is null, then
 * keeps returning the cached instance. Setters do not assign fields; they hand the name and value
 * to Setting().NotifyPropertyChanged, passing true for references and false for the string.
 */
using System;
using System.Configuration;
using Core.Model;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.DoktorIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip =false, ClassJoinClause ="", IsTable =true, IsView =false)]
    public class BHOVAdres : Core.Model.Entity
    {
        /// <summary>
        /// Cached parent object. bHOV_ID is the key used to load it on first access through BHOV.
        /// </summary>
        public BulasiciHastalikOlasiVaka bHOV;
        public Int64 bHOV_ID;
        public SbtAdres adres;
        public Int64 adres_ID;
        public string acikAdres;
        public SbtAdresTipi adresTipi;
        public Int64 adresTipi_ID;

        #region ColumnNames
        #endregion

        #region Methods
        #endregion

        #region Properties

        [FieldSetting(Visible = true, IsKey = true, JoinColumn = "")]
        public BulasiciHastalikOlasiVaka BHOV
        {
            get
            {
                if (this.bHOV == null)
                {
                    // Read uses the current session and tanimlamaModundaOkundu from Setting(). A
                    // null result is not cached, so each later get repeats the read.
                    this.bHOV = Service.ReadEntity<BulasiciHastalikOlasiVaka>(this.bHOV_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.bHOV;
            }
            set
            {
                Setting().NotifyPropertyChanged("BHOV", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Adresi Boş Geçemezsiniz")]
        public SbtAdres Adres
        {
            get
            {
                if (this.adres == null)
                {
                    // Once adres holds an object, changing adres_ID alone does not reload it. This
                    // getter only reads when the field is null.
                    this.adres = Service.ReadEntity<SbtAdres>(this.adres_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.adres;
            }
            set
            {
                Setting().NotifyPropertyChanged("Adres", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Açık Adres Bilgisini Boş Geçemezsiniz")]
        public string AcikAdres
        {
            get
            {
                return this.acikAdres;
            }
            set
            {
                // Flag false because this is a plain string value; the three reference setters in
                // this class pass true.
                Setting().NotifyPropertyChanged("AcikAdres", value, false);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Adres Tipini Boş Geçemezsiniz")]
        public SbtAdresTipi AdresTipi
        {
            get
            {
                if (this.adresTipi == null)
                {
                    this.adresTipi = Service.ReadEntity<SbtAdresTipi>(this.adresTipi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.adresTipi;
            }
            set
            {
                // The setter does not touch adresTipi or adresTipi_ID directly. Any update to them
                // goes through NotifyPropertyChanged.
                Setting().NotifyPropertyChanged("AdresTipi", value, true);
            }
        }

        #endregion

    }
}
