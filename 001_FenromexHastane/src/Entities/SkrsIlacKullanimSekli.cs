using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Class SkrsIlacKullanimSekli.
    /// </summary>
    [DataTableName("SkrsIlacKullanimSekli")]
    public class SkrsIlacKullanimSekli : BaseEntity
    {
        #region SkrsIlacKullanimSekli field definitions and properties

        /// <summary>
        /// Backing field of the property Kodu.
        /// </summary>
        private string _Kodu;

        /// <summary>
        /// Property Kodu of type String. String<br/>
        /// 
        /// 	Length: 50<br/>
        /// 	Default: NULL<br/>
        /// 	Nullable: false
        /// </summary>
        [Required]
        [Id("Kodu")]
        public string Kodu
        {
            // Kodu is the record's identity through the Id attribute and is marked Required, so a
            // row without a code fails validation.
            get { return _Kodu; }
            set
            {
                // Every assignment raises a change notification, even when the value is unchanged.
                _Kodu = value;
                RaisePropertyChange("Kodu", value);
            }
        }

        /// <summary>
        /// Backing field of the property Adi.
        /// </summary>
        private string _Adi;

        /// <summary>
        /// Property Adi of type String. String<br/>
        /// 
        /// 	Length: 150<br/>
        /// 	Default: NULL
        /// </summary>
        [DataField("Adi")]
        public string Adi
        {
            get { return _Adi; }
            set
            {
                // Adi is not required, so a null name is a valid state for this record.
                _Adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        /// <summary>
        /// Backing field of the property Aktif.
        /// </summary>
        private EvetHayirInt _Aktif;

        /// <summary>
        /// Property Aktif of type Int32. Int<br/>
        /// 
        /// 	Default: ((1))
        /// </summary>
        [DataField("Aktif")]
        public EvetHayirInt Aktif
        {
            get { return _Aktif; }
            set
            {
                // Aktif is the EvetHayirInt enum and not a bool, so the enum's underlying integer
                // is what the DataField column maps to.
                _Aktif = value;
                RaisePropertyChange("Aktif", value);
            }
        }

        #endregion
    }
}
