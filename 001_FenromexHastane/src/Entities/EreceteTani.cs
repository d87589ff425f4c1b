/*
 * Maps one row of ERECETE_TANI onto an entity keyed by the pair RECETE_ID and TANI_ID, both marked
 * PrimaryKey, with no separate Id column. Each setter stores the value and calls
 * RaisePropertyChange only when the value differs from the stored one.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_TANI")]
    public class EreceteTani:BaseEntity
    {
        
        private int _receteid;
        [Required]
        [PrimaryKey("RECETE_ID")]
        public int ReceteID
        {
            get { return _receteid; }
            set
            {
                if (_receteid != value)
                {
                    _receteid = value;
                    RaisePropertyChange("ReceteID", value);
                }
            }
        }
    	
        /// <summary>
        /// Together with ReceteID this forms the key. TANI_ID is also the column the Teshisler
        /// relation below names.
        /// </summary>
        private int _taniid;
        [Required]
        [PrimaryKey("TANI_ID")]
        public int TaniID
        {
            get { return _taniid; }
            set
            {
                if (_taniid != value)
                {
                    _taniid = value;
                    RaisePropertyChange("TaniID", value);
                }
            }
        }
    	
        private string _insertpc;
        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get { return _insertpc; }
            set
            {
                if (_insertpc != value)
                {
                    _insertpc = value;
                    RaisePropertyChange("InsertPc", value);
                }
            }
        }
    	
        private DateTime _inserttime;
        [DataField("INSERT_TIME")]
        public DateTime InsertTime
        {
            get { return _inserttime; }
            set
            {
                if (_inserttime != value)
                {
                    _inserttime = value;
                    RaisePropertyChange("InsertTime", value);
                }
            }
        }
    	
    	
       
        /// <summary>
        /// This BelongsToOne relation names TANI_ID. It is an auto-property that stays null until
        /// assigned and raises no change notification.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns="TANI_ID")]
        public Teshisler Teshisler{ get; set; }
    }
}
