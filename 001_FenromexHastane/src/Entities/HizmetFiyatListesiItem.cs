/*
 * Maps one row of HIZMET_FIYAT_LISTESI_ITEM: a service price entry tied to a list, a service, a
 * branch code and a doctor. It holds three decimal prices, a score and insert/update audit
 * columns. Every column property uses the same pattern: store the field, then call
 * RaisePropertyChange with the property name and the new value. Two navigation properties join to
 * Personel and SevkBolum through DOKTOR_ID and BRANS_KODU. FiyatListeID is the column that
 * HizmetFiyatListesi's relation joins back to through its own ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HIZMET_FIYAT_LISTESI_ITEM")]
    public class HizmetFiyatListesiItem : BaseEntity
    {
        private int _id;

        private int _fiyatlisteid;

        private int _hizmetid;

        private int _branskodu;

        private int _doktorid;

        private decimal _fiyatayk;

        private decimal _fiyatyatan;

        private decimal _fiyatacil;

        private double _puan;

        private string _insertuser;

        private DateTime _inserttime;

        private string _insertpc;

        private string _updateuser;

        private DateTime _updatetime;

        private string _updatepc;

        /// <summary>
        /// The key here is marked with Id, whereas HizmetFiyatListesi marks its key with
        /// PrimaryKey. Both name an "ID" column.
        /// </summary>
        [Id("ID")]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        /// <summary>
        /// Required on a non-nullable int never fails, because the value can't be null. An unset
        /// FiyatListeID is 0 and still passes validation.
        /// </summary>
        [Required]
        [DataField("FIYAT_LISTE_ID")]
        public int FiyatListeID
        {
            get { return _fiyatlisteid; }
            set
            {
                _fiyatlisteid = value;
                RaisePropertyChange("FiyatListeID", value);
            }
        }

        [Required]
        [DataField("HIZMET_ID")]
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
        /// The three price columns are decimal, so amounts such as 12.50 keep their exact value
        /// when stored and summed. Each is 0 until set.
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
        /// Puan is a double, unlike the decimal prices, so it follows binary floating-point
        /// rounding.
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
        /// InsertTime and UpdateTime are non-nullable DateTime fields. If they are never set, they
        /// hold DateTime.MinValue rather than an empty value.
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
                _updatepc = value;
                RaisePropertyChange("UpdatePc", value);
            }
        }

        /// <summary>
        /// RelationColumns names PERSONEL_ID, which isn't a column of this class, and
        /// RelatedColumns names DOKTOR_ID, which is. Check the direction before changing either
        /// string.
        /// </summary>
        [Relation(RelationType.HasOne, JoinType = JoinType.Inner, RelationColumns = "PERSONEL_ID", RelatedColumns = "DOKTOR_ID")]
        public Personel Personel { get; set; }

        /// <summary>
        /// Only RelationColumns is given here (BRANS_KODU). No RelatedColumns is set, unlike the
        /// Personel relation above.
        /// </summary>
        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "BRANS_KODU")]
        public SevkBolum SevkBolum { get; set; }
    }
}
