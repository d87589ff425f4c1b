/*
 * Maps PERSONEL_SERVIS rows, each holding a PERSONEL_ID and a SERVIS_ID. Each setter stores the
 * value and then calls RaisePropertyChange.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("PERSONEL_SERVIS")]
    public class PersonelServis : BaseEntity
    {
        private int _personelid;
        private int _servisid;

        /// <summary>
        /// Both properties carry PrimaryKey rather than the single Id attribute the other entities
        /// use, and neither setter checks for 0.
        /// </summary>
        [PrimaryKey("PERSONEL_ID")]
        [Required]
        public int PersonelID
        {
            get { return _personelid; }
            set
            {
                _personelid = value;
                RaisePropertyChange("PersonelID", value);
            }
        }

        [PrimaryKey("SERVIS_ID")]
        [Required]
        public int ServisID
        {
            get { return _servisid; }
            set
            {
                _servisid = value;
                RaisePropertyChange("ServisID", value);
            }
        }
    }
}
