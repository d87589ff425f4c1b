/*
 * Maps one ERECETE_GOZLUK_RAPOR_TANI row that pairs a FORM_ID with a TANI_ID, using the same
 * compare, return-on-equal, store-and-notify setters.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_GOZLUK_RAPOR_TANI")]
    public class EreceteGozlukRaporTani : BaseEntity
    {
        private int _formid;
        private int _taniid;

        [DataField("FORM_ID")]
        [Required]
        public int FormID 
        { 
            get { return _formid; }
            set 
            { 
                if(_formid == value) 
                    return;
                _formid = value;
                RaisePropertyChange("FormID", value);
            }
        }

        /// <summary>
        /// TANI_ID is both the primary key and the column named in the Teshisler relation, while
        /// FORM_ID is the column that EreceteGozlukRapor's list is named on.
        /// </summary>
        [PrimaryKey("TANI_ID")]
        [Required]
        public int TaniID 
        { 
            get { return _taniid; }
            set 
            { 
                if(_taniid == value) 
                    return;
                _taniid = value;
                RaisePropertyChange("TaniID", value);
            }
        }

        [Relation(RelationType.BelongsToOne, RelationColumns = "TANI_ID")]
        public Teshisler Teshisler { get; set; }
    }
}
