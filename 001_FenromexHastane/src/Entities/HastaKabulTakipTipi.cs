/*
 * Maps the HASTA_KABUL_TAKIP_TIPI table to an entity that holds an integer ID and two string
 * columns. Each setter stores its value and then reports the change through RaisePropertyChange.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_KABUL_TAKIP_TIPI")]
    public class HastaKabulTakipTipi : BaseEntity
    {
        private int _id;
        private string _adi;
        private string _medulakod;

        /// <summary>
        /// Here the key is marked with the Id attribute, while the other entities mark theirs with
        /// PrimaryKey.
        /// </summary>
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

        [Required]
        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        /// <summary>
        /// MedulaKod is a string in this entity, whereas HastaKabulTedaviTipi keeps its MedulaKod
        /// as an int.
        /// </summary>
        [DataField("MEDULA_KOD")]
        [Required]
        public string MedulaKod
        {
            get { return _medulakod; }
            set
            {
                _medulakod = value;
                RaisePropertyChange("MedulaKod", value);
            }
        }
    }
}
