/*
 * Maps one row of GENEL_SABLON onto an entity keyed by SABLON_ID, marked Id, with a required name
 * and an optional type string. Setters store the value and call RaisePropertyChange only when the
 * value differs.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("GENEL_SABLON")]
    public class GenelSablon:BaseEntity
    {
    	
        private int _sablonid;
        [Required]
        [Id("SABLON_ID")]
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
    	
        /// <summary>
        /// [Required] rejects null, empty and whitespace-only names by default. SablonTip below has
        /// no such check and may be null.
        /// </summary>
        private string _sablonadi;
        [Required]
        [DataField("SABLON_ADI")]
        public string SablonAdi
        {
            get { return _sablonadi; }
            set
            {
                if (_sablonadi != value)
                {
                    _sablonadi = value;
                    RaisePropertyChange("SablonAdi", value);
                }
            }
        }
    	
        /// <summary>
        /// SablonTip is free text rather than an enum, so any string is accepted.
        /// </summary>
        private string _sablontip;
        [DataField("SABLON_TIP")]
        public string SablonTip
        {
            get { return _sablontip; }
            set
            {
                if (_sablontip != value)
                {
                    _sablontip = value;
                    RaisePropertyChange("SablonTip", value);
                }
            }
        }
    }
}
