/*
 * Holds one row of a service price list as a change-notifying entity. It carries a long ROWID key,
 * the service's IDs and names, three price figures and three amount figures in decimal, a double
 * score, and insert and update audit columns. Every setter writes its field and then calls
 * RaisePropertyChange with the property name, without checking whether the value changed. Unlike
 * the classes in Fenromex.Hastane.Entities, it carries no DataTableName attribute, so no table
 * name is given here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Entities;

namespace Fenromex.Hastane.EntitiesTemp
{
    public class TempHizmetFiyatListesi : BaseEntity
    {
        #region Fields

        /// <summary>
        /// The row key is a long, wider than the int ID below, which is mapped as an ordinary
        /// column rather than as the key.
        /// </summary>
        private long _Rowid;
        private int _id;
        private string _adi;
        private string _tamadi;
        private int _fiyatlisteid;
        private int _hizmetid;
        private int _branskodu;
        private int _doktorid;
        private decimal _fiyatayk;
        private decimal _fiyatyatan;
        private decimal _fiyatacil;
        private int _itemid;
        private decimal _tutarayk;
        private decimal _tutaryatan;
        private decimal _tutaracil;
        private double _puan;
        private string _insertuser;
        private DateTime _inserttime;
        private string _insertpc;
        private string _updateuser;
        private DateTime _updatetime;
        private string _updatepc;

        #endregion //Fields


        #region Properties
        /// <summary>
        /// ROWID is the only PrimaryKey here and has no [Required]. A new instance holds 0 until
        /// assigned.
        /// </summary>
        [PrimaryKey("ROWID")]
        public long ROWID
        {
            get { return _Rowid; }
            set
            {
                _Rowid = value;
                RaisePropertyChange("ROWID", value);
            }
        }


        /// <summary>
        /// ID is a plain data field, so nothing in this class stops two instances from sharing one
        /// ID value.
        /// </summary>
        [DataField("ID")]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        [DataField("TAM_ADI")]
        public string TamAdi
        {
            get { return _tamadi; }
            set
            {
                _tamadi = value;
                RaisePropertyChange("TamAdi", value);
            }
        }

        /// <summary>
        /// FiyatListeID and HizmetID are the only [Required] properties here. As ints they are
        /// never null, so the check passes even at 0.
        /// </summary>
        [DataField("FIYAT_LISTE_ID")]
        [Required]
        public int FiyatListeID
        {
            get { return _fiyatlisteid; }
            set
            {
                _fiyatlisteid = value;
                RaisePropertyChange("FiyatListeID", value);
            }
        }

        [DataField("HIZMET_ID")]
        [Required]
        public int HizmetID
        {
            get { return _hizmetid; }
            set
            {
                _hizmetid = value;
                RaisePropertyChange("HizmetID", value);
            }
        }

        [DataField("BRANS_KODU")]
        public int BransKodu
        {
            get { return _branskodu; }
            set
            {
                _branskodu = value;
                RaisePropertyChange("BransKodu", value);
            }
        }

        [DataField("DOKTOR_ID")]
        public int DoktorID
        {
            get { return _doktorid; }
            set
            {
                _doktorid = value;
                RaisePropertyChange("DoktorID", value);
            }
        }

        /// <summary>
        /// The Fiyat columns come in three parallel variants, Ayk, Yatan and Acil, matched one to
        /// one by the Tutar columns below. All six are independent, and none is computed from
        /// another here.
        /// </summary>
        [DataField("FIYAT_AYK")]
        public decimal FiyatAyk
        {
            get { return _fiyatayk; }
            set
            {
                _fiyatayk = value;
                RaisePropertyChange("FiyatAyk", value);
            }
        }

        [DataField("FIYAT_YATAN")]
        public decimal FiyatYatan
        {
            get { return _fiyatyatan; }
            set
            {
                _fiyatyatan = value;
                RaisePropertyChange("FiyatYatan", value);
            }
        }

        [DataField("FIYAT_ACIL")]
        public decimal FiyatAcil
        {
            get { return _fiyatacil; }
            set
            {
                _fiyatacil = value;
                RaisePropertyChange("FiyatAcil", value);
            }
        }

        /// <summary>
        /// Unlike its neighbours, this property keeps the column's underscore form ITEM_ID, and the
        /// change notification uses that same string.
        /// </summary>
        [DataField("ITEM_ID")]
        public int ITEM_ID
        {
            get { return _itemid; }
            set
            {
                _itemid = value;
                RaisePropertyChange("ITEM_ID", value);
            }
        }

        /// <summary>
        /// TutarAyk is stored exactly as assigned. This class does not multiply FiyatAyk by any
        /// quantity.
        /// </summary>
        [DataField("TUTAR_AYK")]
        public decimal TutarAyk
        {
            get { return _tutarayk; }
            set
            {
                _tutarayk = value;
                RaisePropertyChange("TutarAyk", value);
            }
        }

        [DataField("TUTAR_YATAN")]
        public decimal TutarYatan
        {
            get { return _tutaryatan; }
            set
            {
                _tutaryatan = value;
                RaisePropertyChange("TutarYatan", value);
            }
        }

        [DataField("TUTAR_ACIL")]
        public decimal TutarAcil
        {
            get { return _tutaracil; }
            set
            {
                _tutaracil = value;
                RaisePropertyChange("TutarAcil", value);
            }
        }

        /// <summary>
        /// Puan is a double, so a value such as 0.1 is held in binary floating point and not
        /// exactly, unlike the decimal prices and amounts above.
        /// </summary>
        [DataField("PUAN")]
        public double Puan
        {
            get { return _puan; }
            set
            {
                _puan = value;
                RaisePropertyChange("Puan", value);
            }
        }


        /// <summary>
        /// The audit columns record user, time and PC for insert and update. Nothing in this class
        /// fills them automatically.
        /// </summary>
        [DataField("INSERT_USER")]
        public string InsertUser
        {
            get { return _insertuser; }
            set
            {
                _insertuser = value;
                RaisePropertyChange("InsertUser", value);
            }
        }

        /// <summary>
        /// An unassigned DateTime holds default(DateTime) rather than null, because the property
        /// type is not nullable.
        /// </summary>
        [DataField("INSERT_TIME")]
        public DateTime InsertTime
        {
            get { return _inserttime; }
            set
            {
                _inserttime = value;
                RaisePropertyChange("InsertTime", value);
            }
        }

        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get { return _insertpc; }
            set
            {
                _insertpc = value;
                RaisePropertyChange("InsertPc", value);
            }
        }

        [DataField("UPDATE_USER")]
        public string UpdateUser
        {
            get { return _updateuser; }
            set
            {
                _updateuser = value;
                RaisePropertyChange("UpdateUser", value);
            }
        }

        [DataField("UPDATE_TIME")]
        public DateTime UpdateTime
        {
            get { return _updatetime; }
            set
            {
                _updatetime = value;
                RaisePropertyChange("UpdateTime", value);
            }
        }

        [DataField("UPDATE_PC")]
        public string UpdatePc
        {
            get { return _updatepc; }
            set
            {
                // This setter uses the same write-then-raise order as every setter above. The
                // field changes first, so the property returns the new value by the time
                // RaisePropertyChange runs.
                _updatepc = value;
                RaisePropertyChange("UpdatePc", value);
            }
        }
        #endregion
    }
}
