/*
 * Maps one row of ILAC_UYGULAMA_SEKLI with the same three columns as IlacFormu. Here the key is
 * marked with PrimaryKey instead of Id, and every setter calls RaisePropertyChange after storing
 * its field.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ILAC_UYGULAMA_SEKLI")]
    public class IlacUygulamaSekli : BaseEntity
    {

        private int _id;

        private string _adi;

        private EvetHayirInt _iptalflg;

        [Required]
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

        /// <summary>
        /// Because the default Required settings apply, a null, empty or whitespace-only name fails
        /// validation.
        /// </summary>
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
