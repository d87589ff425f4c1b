/*
 * Maps HASTA_KABUL_ISTISNAI_HAL rows to an entity with an ID, a code and a name. Each setter
 * stores the value and then calls RaisePropertyChange without comparing it to the old value.
 */
using System.ComponentModel.DataAnnotations;

using Fenromex.DBLayer.Attributes;


namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// The table name leaves out the SEKLI part of the class name, because the DataTableName text,
    /// not the class name, names the table.
    /// </summary>
    [DataTableName("HASTA_KABUL_ISTISNAI_HAL")]
    public class HastaKabulSekliIstisnaiHal : BaseEntity
    {
        #region Fields

        private int _id;
        private string _kodu;
        private string _adi;

        #endregion //Fields


        #region Properties

        [Id("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        /// <summary>
        /// Kodu is a string, so codes with leading zeros keep them. When validated, [Required]
        /// rejects null, empty or whitespace text.
        /// </summary>
        [DataField("KODU")]
        [Required]
        public string Kodu
        {
            get { return _kodu; }
            set
            {
                _kodu = value;
                RaisePropertyChange("Kodu", value);
            }
        }

        [DataField("ADI")]
        [Required]
        public string Adi
        {
            get { return _adi; }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        #endregion //Properties

    }
}
