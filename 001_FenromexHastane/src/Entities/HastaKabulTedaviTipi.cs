/*
 * Maps the HASTA_KABUL_TEDAVI_TIPI table to an entity with an ID, a name and two integer codes.
 * Each setter writes its backing field and then calls RaisePropertyChange with the property name
 * and the new value.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_KABUL_TEDAVI_TIPI")]
    public class HastaKabulTedaviTipi : BaseEntity
    {
        private int _id;
        private string _adi;
        private int _medulakod;
        private int _ek8;

        /// <summary>
        /// Among these entities, this ID is the only key-marked property without a Required
        /// attribute.
        /// </summary>
        [PrimaryKey("ID")]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChange("ID", value);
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

        [Required]
        [DataField("MEDULA_KOD")]
        public int MedulaKod
        {
            get { return _medulakod; }
            set
            {
                _medulakod = value;
                RaisePropertyChange("MedulaKod", value);
            }
        }

        /// <summary>
        /// Ek8 has no Required attribute. If it is left unset, it keeps the int default of 0.
        /// </summary>
        [DataField("EK8")]
        public int Ek8
        {
            get { return _ek8; }
            set
            {
                _ek8 = value;
                RaisePropertyChange("Ek8", value);
            }
        }
    }
}
