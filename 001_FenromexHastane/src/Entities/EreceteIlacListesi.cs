/*
 * Maps one row of ERECETE_ILAC_LISTESI onto an entity whose setters store a value and call
 * RaisePropertyChange only when it differs from the current one. This is the type that the
 * BelongsToOne relations in EreceteIlac and EreceteIlacAciklamaExtra point at through their
 * ILAC_ID column. Its key is the ID column marked Id, and it declares no relations of its own.
 * Apart from ID, Barkod is the only [Required] member, so every other column may be left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_ILAC_LISTESI")]
    public class EreceteIlacListesi:BaseEntity
    {
    	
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
        /// The barcode is kept as a string, so leading zeros are preserved. [Required] rejects
        /// null, empty and whitespace-only values by default.
        /// </summary>
        private string _barkod;
        [Required]
        [DataField("BARKOD")]
        public string Barkod
        {
            get { return _barkod; }
            set
            {
                if (_barkod != value)
                {
                    _barkod = value;
                    RaisePropertyChange("Barkod", value);
                }
            }
        }
    	
        private string _adi;
        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set
            {
                if (_adi != value)
                {
                    _adi = value;
                    RaisePropertyChange("Adi", value);
                }
            }
        }
    	
        /// <summary>
        /// IptalFlg uses EvetHayirInt while SgkMi below uses EvetHayir. These are distinct enum
        /// types, so a value of one can't be assigned to the other without a cast.
        /// </summary>
        private EvetHayirInt _iptalflg;
        [DataField("IPTAL_FLG")]
        public EvetHayirInt IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                if (_iptalflg != value)
                {
                    _iptalflg = value;
                    RaisePropertyChange("IptalFlg", value);
                }
            }
        }
    	
        private int _defaultkullanimsekli;
        [DataField("DEFAULT_KULLANIM_SEKLI")]
        public int DefaultKullanimSekli
        {
            get { return _defaultkullanimsekli; }
            set
            {
                if (_defaultkullanimsekli != value)
                {
                    _defaultkullanimsekli = value;
                    RaisePropertyChange("DefaultKullanimSekli", value);
                }
            }
        }
    	
        /// <summary>
        /// This is an int without [Required], so an unset value stays 0 and can't be told apart
        /// from a real code of 0.
        /// </summary>
        private int _sgkilackodu;
        [DataField("sgkIlacKodu")]
        public int SgkIlacKodu
        {
            get { return _sgkilackodu; }
            set
            {
                if (_sgkilackodu != value)
                {
                    _sgkilackodu = value;
                    RaisePropertyChange("SgkIlacKodu", value);
                }
            }
        }
    	
        /// <summary>
        /// AmbalajMiktari and TekDozMiktari are strings, not numbers, so any arithmetic on them
        /// needs parsing first. Assigning an empty string where null was stored counts as a change.
        /// </summary>
        private string _ambalajmiktari;
        [DataField("ambalajMiktari")]
        public string AmbalajMiktari
        {
            get { return _ambalajmiktari; }
            set
            {
                if (_ambalajmiktari != value)
                {
                    _ambalajmiktari = value;
                    RaisePropertyChange("AmbalajMiktari", value);
                }
            }
        }
    	
        private string _tekdozmiktari;
        [DataField("tekDozMiktari")]
        public string TekDozMiktari
        {
            get { return _tekdozmiktari; }
            set
            {
                if (_tekdozmiktari != value)
                {
                    _tekdozmiktari = value;
                    RaisePropertyChange("TekDozMiktari", value);
                }
            }
        }
    	
        /// <summary>
        /// The property SgkMi, the field _sgk and the column SGK use three different names; the
        /// literal passed to RaisePropertyChange is the property name.
        /// </summary>
        private EvetHayir _sgk;
        [DataField("SGK")]
        public EvetHayir SgkMi
        {
            get { return _sgk; }
            set
            {
                if (_sgk != value)
                {
                    _sgk = value;
                    RaisePropertyChange("SgkMi", value);
                }
            }
        }
    	
        /// <summary>
        /// ReceteTuru is a plain int, with no enum limiting its range.
        /// </summary>
        private int _receteturu;
        [DataField("receteTuru")]
        public int ReceteTuru
        {
            get { return _receteturu; }
            set
            {
                if (_receteturu != value)
                {
                    _receteturu = value;
                    RaisePropertyChange("ReceteTuru", value);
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
        /// DateTime != ignores Kind, so a value equal in ticks but different in Kind is not stored.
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
    }
}
