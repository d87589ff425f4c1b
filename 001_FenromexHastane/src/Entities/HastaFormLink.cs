/*
 * Maps a HASTA_FORM_LINK row that pairs two form ids. Both properties carry PrimaryKey, so a row
 * is identified by the pair, and each setter stores the value and raises a change notification.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_FORM_LINK")]
    public class HastaFormLink : BaseEntity
    {
        private int _polformid; 
        private int _kilformid; 

        [PrimaryKey("POL_FORM_ID")]
        [Required]
        public int PolFormID
        {
            get { return _polformid; }
            set { _polformid = value; RaisePropertyChange("PolFormID", value); }
        }

        [PrimaryKey("KIL_FORM_ID")]
        [Required]
        public int KilFormID
        {
            get { return _kilformid; }
            set { _kilformid = value; RaisePropertyChange("KilFormID", value); }
        }

    }
}
