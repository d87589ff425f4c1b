/*
 * Maps one row of the ERECETE_ILAC table onto an entity whose scalar properties each keep a
 * private backing field, and whose setters store a value and call the inherited
 * RaisePropertyChange with the property name and the new value only when that value differs from
 * the stored one. Column names come from the attribute arguments, so renaming a property leaves
 * the table mapping as it is. The name passed to RaisePropertyChange is a string literal, so it
 * has to be renamed by hand along with the property. Two relation properties link the row to its
 * drug list entry and to its explanation rows; they are plain auto-properties and raise no change
 * notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_ILAC")]
    public class EreceteIlac:BaseEntity
    {
        
        /// <summary>
        /// Because the setter compares before storing, assigning the current value again does
        /// nothing: setting ReceteID to 5 twice calls RaisePropertyChange once. [Required] never
        /// fails on an int, because a non-nullable value type can't be null, so an unset value of 0
        /// passes validation.
        /// </summary>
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
        /// Unlike ReceteID and IlacID, this key is marked with Id rather than DataField.
        /// </summary>
        private int _id;
        [Required]
        [Id("ID")]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("Id", value);
                }
            }
        }
    	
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
        
    	/// <summary>
    	/// This is the only text column here without [Required], so null is accepted. Setting null
    	/// over an empty string, or the reverse, counts as a change, because string != compares
    	/// values.
    	/// </summary>
    	private string _manuelilacadi;
        [DataField("MANUEL_ILAC_ADI")]
        public string ManuelIlacAdi
        {
            get { return _manuelilacadi; }
            set
            {
                if (_manuelilacadi != value)
                {
                    _manuelilacadi = value;
                    RaisePropertyChange("ManuelIlacAdi", value);
                }
            }
        }
    	
        private int _adet;
        [Required]
        [DataField("adet")]
        public int Adet
        {
            get { return _adet; }
            set
            {
                if (_adet != value)
                {
                    _adet = value;
                    RaisePropertyChange("Adet", value);
                }
            }
        }
    	
        private int _kullanimdoz1;
        [Required]
        [DataField("kullanimDoz1")]
        public int KullanimDoz1
        {
            get { return _kullanimdoz1; }
            set
            {
                if (_kullanimdoz1 != value)
                {
                    _kullanimdoz1 = value;
                    RaisePropertyChange("KullanimDoz1", value);
                }
            }
        }
    	
        private IlacKullanımPeriyoduBirimi _kullanimperiyotbirimi;
        [Required]
        [DataField("kullanimPeriyotBirimi")]
        public IlacKullanımPeriyoduBirimi KullanimPeriyotBirimi
        {
            get { return _kullanimperiyotbirimi; }
            set
            {
                if (_kullanimperiyotbirimi != value)
                {
                    _kullanimperiyotbirimi = value;
                    RaisePropertyChange("KullanimPeriyotBirimi", value);
                }
            }
        }
    	
        private int _kullanimsekli;
        [Required]
        [DataField("kullanimSekli")]
        public int KullanimSekli
        {
            get { return _kullanimsekli; }
            set
            {
                if (_kullanimsekli != value)
                {
                    _kullanimsekli = value;
                    RaisePropertyChange("KullanimSekli", value);
                }
            }
        }
    	
        /// <summary>
        /// This is the one double among the dose fields. Since NaN != NaN is true, assigning NaN
        /// while NaN is already stored raises a change every time. Because 0.0 and -0.0 compare
        /// equal, switching between them stores nothing.
        /// </summary>
        private double _kullanimdoz2;
        [Required]
        [DataField("kullanimDoz2")]
        public double KullanimDoz2
        {
            get { return _kullanimdoz2; }
            set
            {
                if (_kullanimdoz2 != value)
                {
                    _kullanimdoz2 = value;
                    RaisePropertyChange("KullanimDoz2", value);
                }
            }
        }
    	
        private int _kullanimperiyot;
        [Required]
        [DataField("kullanimPeriyot")]
        public int KullanimPeriyot
        {
            get { return _kullanimperiyot; }
            set
            {
                if (_kullanimperiyot != value)
                {
                    _kullanimperiyot = value;
                    RaisePropertyChange("KullanimPeriyot", value);
                }
            }
        }
    	
        /// <summary>
        /// The property is named MajistralMi while the field and column are majistral;
        /// RaisePropertyChange receives the property name, not the column.
        /// </summary>
        private EvetHayirInt _majistral;
        [DataField("majistral")]
        public EvetHayirInt MajistralMi
        {
            get { return _majistral; }
            set
            {
                if (_majistral != value)
                {
                    _majistral = value;
                    RaisePropertyChange("MajistralMi", value);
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
    	
        /// <summary>
        /// DateTime != compares ticks only, so a value with the same ticks but a different Kind
        /// counts as unchanged and is not stored.
        /// </summary>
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
        /// This BelongsToOne relation names this row's ILAC_ID column. It stays null until assigned
        /// and raises no change notification.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "ILAC_ID")]
        public EreceteIlacListesi EreceteIlacListesi { get; set; }
        
        /// <summary>
        /// The column lists are RECETE_ID,ID and RECETE_ID,ILAC_ID. The latter are the two
        /// PrimaryKey columns of EreceteIlacAciklama, and ID here is this class's Id property, not
        /// IlacID. The list is never created in this class, so it is null until assigned.
        /// </summary>
        [Relation(RelationType.HasMany, RelatedColumns="RECETE_ID,ID", RelationColumns = "RECETE_ID,ILAC_ID")]
        public List<EreceteIlacAciklama> EreceteIlacAciklamalar { get; set; }

    }
}
