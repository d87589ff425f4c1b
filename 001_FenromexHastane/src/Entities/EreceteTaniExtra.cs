/*
 * Maps one row of ERECETE_TANI_EXTRA onto an entity with the same composite RECETE_ID and TANI_ID
 * key and the same Teshisler relation as EreceteTani, plus a Gonderildi flag. Setters store the
 * value and call RaisePropertyChange only on a real change.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_TANI_EXTRA")]
    public class EreceteTaniExtra:BaseEntity
    {
        
        /// <summary>
        /// Both key columns are [Required] ints, which can never be null, so validation passes even
        /// for 0: a row with ReceteID 0 and TaniID 0 still validates.
        /// </summary>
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
    	
        /// <summary>
        /// Gonderildi is a non-nullable EvetHayirInt, so [Required] always passes, and an
        /// unassigned value is the enum's 0.
        /// </summary>
        private EvetHayirInt _gonderildi;
        [Required]
        [DataField("Gonderildi")]
        public EvetHayirInt Gonderildi
        {
            get { return _gonderildi; }
            set
            {
                if (_gonderildi != value)
                {
                    _gonderildi = value;
                    RaisePropertyChange("Gonderildi", value);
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
        /// This relation to Teshisler names TANI_ID. It is null until assigned and raises no change
        /// notification.
        /// </summary>
        [Relation(RelationType.BelongsToOne,  RelationColumns="TANI_ID")]
        public Teshisler Teshisler{ get; set; }
    }
}
