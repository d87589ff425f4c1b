/*
 * Maps rows of the HASTA_KABUL_SEKLI_YONLENDIRME table to an entity with five integer columns,
 * using the DataTableName, PrimaryKey and DataField attributes from Fenromex.DBLayer. Each setter
 * first stores the new value in its backing field, then passes the property name and the value to
 * RaisePropertyChange from BaseEntity.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_KABUL_SEKLI_YONLENDIRME")]
    public class HastaKabulSekliYonlendirme : BaseEntity
    {
        private int _id;
        private int _branskodu;
        private int _kabulid1;
        private int _kabulid2;
        private int _maxgun;

        [PrimaryKey("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                // The field is assigned before RaisePropertyChange runs, so anything that reads ID
                // during that call already sees the new value. The name string passed in must
                // match the property name.
                RaisePropertyChange("ID", value);
            }
        }

        [DataField("BRANS_KODU")]
        [Required]
        public int BransKodu
        {
            get { return _branskodu; }
            set
            {
                _branskodu = value;
                RaisePropertyChange("BransKodu", value);
            }
        }

        [Required]
        [DataField("KABUL_ID1")]
        public int KabulID1
        {
            get { return _kabulid1; }
            set
            {
                _kabulid1 = value;
                RaisePropertyChange("KabulID1", value);
            }
        }

        [Required]
        [DataField("KABUL_ID2")]
        public int KabulID2
        {
            get { return _kabulid2; }
            set
            {
                _kabulid2 = value;
                RaisePropertyChange("KabulID2", value);
            }
        }

        /// <summary>
        /// MaxGun carries no Required attribute, unlike the other four columns. If it is never set,
        /// it keeps the int default of 0.
        /// </summary>
        [DataField("MAX_GUN")]
        public int MaxGun
        {
            get { return _maxgun; }
            set
            {
                _maxgun = value;
                RaisePropertyChange("MaxGun", value);
            }
        }
    }
}
