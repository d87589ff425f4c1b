/*
 * Maps one row of the ERECETE_GOZLUK_TANI table onto an object whose setters pass the property
 * name and new value to the inherited RaisePropertyChange, but only when the value actually
 * changes. TaniID is marked as the key column TANI_ID. The same column links the row to a
 * Teshisler object through a belongs-to-one relation.
 */
namespace Fenromex.Hastane.Entities
{
    using Fenromex.DBLayer.Attributes;
    using System;
    using System.ComponentModel.DataAnnotations;
    
    [DataTableName("ERECETE_GOZLUK_TANI")]
    public class EreceteGozlukTani: BaseEntity
    {
        private int _receteid;		
        private int _taniid;		
        private string _insertpc;		
        private DateTime _inserttime;		

        /// <summary>
        /// ERECETE_GOZLUK.RECETE_ID ile iliskili alan
        /// </summary>
        [DataField("RECETE_ID")]
        [Required]
        public int ReceteID
        { 
            get { return _receteid;}
            // The setter compares before assigning, so assigning the current value again reports
            // nothing. For example, setting 0 on a new object raises no change, because 0 is
            // already stored.
            set { if (_receteid != value) { _receteid = value; RaisePropertyChange("ReceteID", value); } }
        }


        /// <summary>
        /// TESHISLER.TANI_ID ile iliskili alan
        /// </summary>
        [Required]
        [PrimaryKey("TANI_ID")]
        public int TaniID
        { 
            get { return _taniid;}
            set { if (_taniid != value) { _taniid = value; RaisePropertyChange("TaniID", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 255
        /// </summary>
        [DataField("INSERT_PC")]
        
        public string InsertPc
        { 
            get { return _insertpc;}
            set { if (_insertpc != value) { _insertpc = value; RaisePropertyChange("InsertPc", value); } }
        }


        [DataField("INSERT_TIME")]
        
        public DateTime InsertTime
        { 
            get { return _inserttime;}
            set { if (_inserttime != value) { _inserttime = value; RaisePropertyChange("InsertTime", value); } }
        }

        /// <summary>
        /// Teshisler is a plain auto-property, so filling it raises no change report. Its only tie
        /// to TaniID is the shared TANI_ID column named in the relation.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "TANI_ID")]
		public Teshisler Teshisler {get;set;}

    }
}
