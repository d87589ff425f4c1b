/*
 * Persistable entity that attaches an address record, a free-text address and an address type to a
 * BulasiciHastalikKesinVaka record. Each referenced entity is kept twice: once as an object field
 * and once as an Int64 _ID field. A property getter loads the object from its _ID through
 * Service.ReadEntity the first time the object field is null, then reuses it. Setters never write
 * the fields themselves. They pass the property name and value to Setting().NotifyPropertyChanged,
 * with true for entity references and false for the plain string.
 */
using System;
using System.Configuration;
using Core.Model;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.DoktorIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip =false, ClassJoinClause ="", IsTable =true, IsView =false)]
    public class BHKVAdres : Core.Model.Entity
    {
        /// <summary>
        /// Cached parent object. bHVK_ID below is the key the BHVK getter reads from while this
        /// field is still null.
        /// </summary>
        public BulasiciHastalikKesinVaka bHVK;
        public Int64 bHVK_ID;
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
        public BulasiciHastalikKesinVaka BHVK
        {
            get
            {
                if (this.bHVK == null)
                {
                    // Loaded at most once. If bHVK_ID changes while this field already holds an
                    // object, the getter keeps returning the old object. If ReadEntity returns
                    // null, the next get calls it again.
                    this.bHVK = Service.ReadEntity<BulasiciHastalikKesinVaka>(this.bHVK_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.bHVK;
            }
            set
            {
                // Nothing here assigns bHVK or bHVK_ID. Any update to them depends on what
                // NotifyPropertyChanged does with the name and value.
                Setting().NotifyPropertyChanged("BHVK", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Adres Bilgisini Boş Geçemezsiniz")]
        public SbtAdres Adres
        {
            get
            {
                if (this.adres == null)
                {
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
                // The flag is false here because AcikAdres is a plain string with no _ID
                // counterpart, unlike the three reference properties.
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
                Setting().NotifyPropertyChanged("AdresTipi", value, true);
            }
        }

        #endregion

    }
}
