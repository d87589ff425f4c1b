/*
 * Maps PERSONEL_UNVAN rows to an entity with identity column UNVAN_ID, a UNVAN_ADI column and a
 * PERSONEL_TIP column typed as UnvanTip. Each setter stores the value and then calls
 * RaisePropertyChange.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("PERSONEL_UNVAN")]
    public class PersonelUnvan : BaseEntity
    {
        private int _unvanid;
        private string _unvanadi;
        private UnvanTip _personeltip;

        [Id("UNVAN_ID")]
        [Required]
        public int UnvanID
        {
            get { return _unvanid; }
            set
            {
                _unvanid = value;
                RaisePropertyChange("UnvanID", value);
            }
        }

        /// <summary>
        /// Personel has its own UNVAN_ADI column, and this class does not push UnvanAdi changes
        /// into it.
        /// </summary>
        [Required]
        [DataField("UNVAN_ADI")]
        public string UnvanAdi
        {
            get { return _unvanadi; }
            set { _unvanadi = value; RaisePropertyChange("UnvanAdi", value); }
        }

        /// <summary>
        /// An unset PersonelTip reads as the UnvanTip member with value 0.
        /// </summary>
        [DataField("PERSONEL_TIP")]
        public UnvanTip PersonelTip
        {
            get { return _personeltip; }
            set
            {
                _personeltip = value;
                RaisePropertyChange("PersonelTip", value);
            }
        }
    }
}
