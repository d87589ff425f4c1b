/*
 * Maps rows of the RAPOR_BILGISI_ESWT_VUCUT_BOLGESI table, each with an ID, an Adi text and an int
 * MedulaKod. Setters raise a change notification only when the value differs.
 */
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("RAPOR_BILGISI_ESWT_VUCUT_BOLGESI")]
    public class RaporBilgisiEswtVucutBolgesi : BaseEntity
    {
        public RaporBilgisiEswtVucutBolgesi()
        {
        }

        private int _id;
        [Id("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set { if (_id != value) { _id = value; RaisePropertyChange("ID", value); } }
        }

        private string _adi;
        [DataField("ADI")]

        public string Adi
        {
            get { return _adi; }
            set { if (_adi != value) { _adi = value; RaisePropertyChange("Adi", value); } }
        }

        private int _medulakod;
        /// <summary>
        /// MedulaKod is an int, so an unset value reads as 0; nothing here requires it to be
        /// unique.
        /// </summary>
        [DataField("MEDULA_KOD")]

        public int MedulaKod
        {
            get { return _medulakod; }
            set { if (_medulakod != value) { _medulakod = value; RaisePropertyChange("MedulaKod", value); } }
        }
    }
}
