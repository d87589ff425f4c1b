/*
 * Maps rows of the RAPOR_BILGISI_ESWL_TAS_BILGISI table, each tying a report ID to a TasBoyutu
 * string and an ESWLTasLokalizasyonKodu value. Setters assign and raise a change notification only
 * when the value differs.
 */
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("RAPOR_BILGISI_ESWL_TAS_BILGISI")]
    public class RaporBilgisiEswlTasBilgisi : BaseEntity
    {
        public RaporBilgisiEswlTasBilgisi()
        {
        }

        private int _raporid;
        /// <summary>
        /// RAPOR_ID is an ordinary Required data field here, not the key, and no Relation attribute
        /// links it back to RaporBilgisi.
        /// </summary>
        [DataField("RAPOR_ID")]
        [Required]
        public int RaporID
        {
            get { return _raporid; }
            set { if (_raporid != value) { _raporid = value; RaisePropertyChange("RaporID", value); } }
        }

        private int _id;
        /// <summary>
        /// ID, not RaporID, carries the Id attribute, so each row has its own identifier apart from
        /// the report it belongs to.
        /// </summary>
        [Id("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set { if (_id != value) { _id = value; RaisePropertyChange("ID", value); } }
        }

        private string _tasboyutu;
        /// <summary>
        /// TasBoyutu is a string, not a number, so no range or unit is enforced here.
        /// </summary>
        [DataField("TAS_BOYUTU")]

        public string TasBoyutu
        {
            get { return _tasboyutu; }
            set { if (_tasboyutu != value) { _tasboyutu = value; RaisePropertyChange("TasBoyutu", value); } }
        }

        private ESWLTasLokalizasyonKodu _taslokalizasyonkodu;
        [DataField("TAS_LOKALIZASYON_KODU")]
        public ESWLTasLokalizasyonKodu TasLokalizasyonKodu
        {
            get { return _taslokalizasyonkodu; }
            set { if (_taslokalizasyonkodu != value) { _taslokalizasyonkodu = value; RaisePropertyChange("TasLokalizasyonKodu", value); } }
        }
    }
}
