/*
 * Maps one row of ILAC_FORMU: an id, a name and a cancel flag. Each setter stores its field and
 * then calls RaisePropertyChange with the property name and the new value.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ILAC_FORMU")]
    public class IlacFormu : BaseEntity
    {


        private int _id;

        private string _adi;

        private EvetHayirInt _iptalflg;

        [Required]
        [Id("ID")]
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
        /// IptalFlg is an EvetHayirInt enum, which is never null. Required therefore always passes,
        /// and an unset flag holds the enum's zero value.
        /// </summary>
        [Required]
        [DataField("IPTAL_FLG")]
        public EvetHayirInt IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                _iptalflg = value;
                RaisePropertyChange("IptalFlg", value);
            }
        }

    }
}
