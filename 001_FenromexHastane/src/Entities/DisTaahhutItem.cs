/*
 * Holds one DIS_TAAHHUT_ITEM record with a FORM_ID key, a DIS_NO and a KOD_TEXT, all marked
 * Required. Each setter stores a changed value and calls RaisePropertyChange, and it skips the
 * call when the value is unchanged.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("DIS_TAAHHUT_ITEM")]
    public class DisTaahhutItem : BaseEntity
    {
        private int _formid;
        private string _disno;
        private string _kodtext;

        /// <summary>
        /// The primary key column literal FORM_ID is the same one DisTaahhut uses for its own key.
        /// </summary>
        [PrimaryKey("FORM_ID")]
        [Required]
        public int FormID
        {
            get { return _formid; }
            set
            {
                if (_formid != value)
                {
                    _formid = value;
                    RaisePropertyChange("FormID", value);
                }
            }
        }

        /// <summary>
        /// By default, RequiredAttribute rejects null, empty and whitespace-only strings for DisNo
        /// and KodText. The int FormID always passes it.
        /// </summary>
        [DataField("DIS_NO")]
        [Required]
        public string DisNo
        {
            get { return _disno; }
            set
            {
                if (_disno != value)
                {
                    _disno = value;
                    RaisePropertyChange("DisNo", value);
                }
            }
        }

        [DataField("KOD_TEXT")]
        [Required]
        public string KodText
        {
            get { return _kodtext; }
            set
            {
                if (_kodtext != value)
                {
                    _kodtext = value;
                    RaisePropertyChange("KodText", value);
                }
            }
        }
    }
}
