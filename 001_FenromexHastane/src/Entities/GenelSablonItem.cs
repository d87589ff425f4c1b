/*
 * Maps one row of GENEL_SABLON_ITEM onto an entity whose key spans three columns, SABLON_ID,
 * KOD_ID and KOD_TIP, all marked PrimaryKey, so rows are told apart only by all three values
 * together. Setters store the value and call RaisePropertyChange only when the value changes.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("GENEL_SABLON_ITEM")]
    public class GenelSablonItem:BaseEntity
    {
        
        /// <summary>
        /// SABLON_ID has the same name as GenelSablon's Id column, but no Relation property links
        /// the two here.
        /// </summary>
        private int _sablonid;
        [Required]
        [PrimaryKey("SABLON_ID")]
        public int SablonID
        {
            get { return _sablonid; }
            set
            {
                if (_sablonid != value)
                {
                    _sablonid = value;
                    RaisePropertyChange("SablonID", value);
                }
            }
        }
    	
        private int _kodid;
        [Required]
        [PrimaryKey("KOD_ID")]
        public int KodID
        {
            get { return _kodid; }
            set
            {
                if (_kodid != value)
                {
                    _kodid = value;
                    RaisePropertyChange("KodID", value);
                }
            }
        }
    	
        /// <summary>
        /// KodTip is a string key, and the setter's != is ordinal, so "a" and "A" count as
        /// different values and raise a change.
        /// </summary>
        private string _kodtip;
        [Required]
        [PrimaryKey("KOD_TIP")]
        public string KodTip
        {
            get { return _kodtip; }
            set
            {
                if (_kodtip != value)
                {
                    _kodtip = value;
                    RaisePropertyChange("KodTip", value);
                }
            }
        }
    	
        /// <summary>
        /// DahilHaric is a non-nullable EvetHayir, so [Required] cannot fail, and an unset value is
        /// the enum's 0.
        /// </summary>
        private EvetHayir _dahilharic;
        [Required]
        [DataField("DAHIL_HARIC")]
        public EvetHayir DahilHaric
        {
            get { return _dahilharic; }
            set
            {
                if (_dahilharic != value)
                {
                    _dahilharic = value;
                    RaisePropertyChange("DahilHaric", value);
                }
            }
        }
    }
}
