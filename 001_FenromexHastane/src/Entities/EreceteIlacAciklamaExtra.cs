/*
 * Maps one row of ERECETE_ILAC_ACIKLAMA_EXTRA onto an entity with the same RECETE_ID, ILAC_ID,
 * aciklamaTuru and aciklama columns as EreceteIlacAciklama, plus a Gonderildi flag. Rows are
 * identified by their own ID column marked Id instead of a composite PrimaryKey, so the RECETE_ID
 * and ILAC_ID pair is not the key here. Every setter stores the value and calls
 * RaisePropertyChange only when the value actually changes. A BelongsToOne relation reaches the
 * drug list row through ILAC_ID.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_ILAC_ACIKLAMA_EXTRA")]
    public class EreceteIlacAciklamaExtra:BaseEntity
    {
        
        private int _receteid;
        [Required]
        [DataField("RECETE_ID")]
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
        /// The property is spelled ID in upper case here, and that literal is what
        /// RaisePropertyChange receives; EreceteIlac spells the same kind of key Id.
        /// </summary>
        private int _id;
        [Required]
        [Id("ID")]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("ID", value);
                }
            }
        }
    	
        /// <summary>
        /// ILAC_ID is an ordinary DataField here, and it is also the column the EreceteIlacListesi
        /// relation below names.
        /// </summary>
        private int _ilacid;
        [Required]
        [DataField("ILAC_ID")]
        public int IlacID
        {
            get { return _ilacid; }
            set
            {
                if (_ilacid != value)
                {
                    _ilacid = value;
                    RaisePropertyChange("IlacID", value);
                }
            }
        }
    	
        private int _aciklamaturu;
        [Required]
        [DataField("aciklamaTuru")]
        public int AciklamaTuru
        {
            get { return _aciklamaturu; }
            set
            {
                if (_aciklamaturu != value)
                {
                    _aciklamaturu = value;
                    RaisePropertyChange("AciklamaTuru", value);
                }
            }
        }
    	
        private string _aciklama;
        [Required]
        [DataField("aciklama")]
        public string Aciklama
        {
            get { return _aciklama; }
            set
            {
                if (_aciklama != value)
                {
                    _aciklama = value;
                    RaisePropertyChange("Aciklama", value);
                }
            }
        }
    	
        /// <summary>
        /// Gonderildi is a non-nullable enum, so [Required] always passes, and an unset field holds
        /// the enum's default, the value 0.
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
        /// Like the relation in EreceteIlac, this is an auto-property that is null until assigned
        /// and raises no change notification.
        /// </summary>
        [Relation(RelationType.BelongsToOne,  RelationColumns = "ILAC_ID")]
        public EreceteIlacListesi EreceteIlacListesi { get; set; }
    }
}
