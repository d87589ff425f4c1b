/*
 * Holds the acceptance record for a referral form as a change-tracking entity keyed by FORM_ID.
 * Each setter returns early on an equal value; otherwise it stores the value and calls
 * RaisePropertyChange with the property name. Attribute strings name the table and each column.
 * Its single Relation property, SevkKabulEdenDoktor, reaches a Personel through the
 * SEVK_EDEN_DOKTOR_ID column that SevkEdenDoktorId also maps. That navigation is a plain
 * auto-property, so it is neither change-notified nor kept in step with the id.
 */
using System;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// With FORM_ID as the only key column, two instances with the same FormID address the same
    /// row.
    /// </summary>
    [DataTableName("HASTA_FORM_SEVK_KABUL")]
    public class HastaFormSevkKabul: BaseEntity
    {
        private int _formid;
        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            set
            {
                // An equal value returns before the field is written, so no change is raised. The
                // later setters repeat this order.
                if (_formid == value) return;
                _formid = value;
                RaisePropertyChange("FormID", value);
            }
        }

        private string _insertuser;
        [DataField("INSERT_USER")]
        public string InsertUser
        {
            get { return _insertuser; }
            set
            {
                if (_insertuser == value) return;
                _insertuser = value;
                RaisePropertyChange("InsertUser", value);
            }
        }

        private string _insertpc;
        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get { return _insertpc; }
            set
            {
                if (_insertpc == value) return;
                _insertpc = value;
                RaisePropertyChange("InsertPc", value);
            }
        }

        private DateTime _inserttime;
        /// <summary>
        /// Required on a DateTime is always satisfied, so an InsertTime left unset passes
        /// validation as DateTime.MinValue.
        /// </summary>
        [Required]
        [DataField("INSERT_TIME")]
        public DateTime InsertTime
        {
            get { return _inserttime; }
            set
            {
                if (_inserttime == value) return;
                _inserttime = value;
                RaisePropertyChange("InsertTime", value);
            }
        }

        /// <summary>
        /// Defaults to 0, and no setter here rejects that value.
        /// </summary>
        private int _sevkedendoktorid;
        [DataField("SEVK_EDEN_DOKTOR_ID")]
        public int SevkEdenDoktorId
        {
            get { return _sevkedendoktorid; }
            set
            {
                if (_sevkedendoktorid == value) return;
                _sevkedendoktorid = value;
                RaisePropertyChange("SevkEdenDoktorId", value);
            }
        }

        /// <summary>
        /// Date fields default to DateTime.MinValue, and the == guard compares ticks only, ignoring
        /// Kind.
        /// </summary>
        private DateTime _ayrilistarihi;
        [DataField("AYRILIS_TARIHI")]
        public DateTime AyrilisTarihi
        {
            get { return _ayrilistarihi; }
            set
            {
                if (_ayrilistarihi == value) return;
                _ayrilistarihi = value;
                RaisePropertyChange("AyrilisTarihi", value);
            }
        }

        private string _refakatcigerekcesi;
        [DataField("REFAKATCI_GEREKCESI")]
        public string RefakatciGerekcesi
        {
            get { return _refakatcigerekcesi; }
            set
            {
                if (_refakatcigerekcesi == value) return;
                _refakatcigerekcesi = value;
                RaisePropertyChange("RefakatciGerekcesi", value);
            }
        }

        private EvetHayirInt _medulayasevkbildirildi;
        [DataField("MEDULAYA_SEVK_BILDIRILDI")]
        public EvetHayirInt MedulayaSevkBildirildi
        {
            get { return _medulayasevkbildirildi; }
            set
            {
                if (_medulayasevkbildirildi == value) return;
                _medulayasevkbildirildi = value;
                RaisePropertyChange("MedulayaSevkBildirildi", value);
            }
        }

        private int _donusvasitano;
        [DataField("DONUS_VASITA_NO")]
        public int DonusVasitaNo
        {
            get { return _donusvasitano; }
            set
            {
                if (_donusvasitano == value) return;
                _donusvasitano = value;
                RaisePropertyChange("DonusVasitaNo", value);
            }
        }

        /// <summary>
        /// Typed as a string here, although HastaFormSevk maps TEDAVI_TIPI_NO as an int. The guard
        /// compares ordinally and case-sensitively.
        /// </summary>
        private string _tedavitipino;
        [DataField("TEDAVI_TIPI_NO")]
        public string TedaviTipiNo
        {
            get { return _tedavitipino; }
            set
            {
                if (_tedavitipino == value) return;
                _tedavitipino = value;
                RaisePropertyChange("TedaviTipiNo", value);
            }
        }

        private string _esevkno;
        [DataField("ESEVKNO")]
        public string ESevkNo
        {
            get { return _esevkno; }
            set
            {
                if (_esevkno == value) return;
                _esevkno = value;
                RaisePropertyChange("ESevkNo", value);
            }
        }

        /// <summary>
        /// BaslangicTarihi and BitisTarihi are set independently. No setter checks that the start
        /// comes before the end.
        /// </summary>
        private DateTime _baslangictarihi;
        [DataField("BASLANGIC_TARIHI")]
        public DateTime BaslangicTarihi
        {
            get { return _baslangictarihi; }
            set
            {
                if (_baslangictarihi == value) return;
                _baslangictarihi = value;
                RaisePropertyChange("BaslangicTarihi", value);
            }
        }

        private DateTime _bitistarihi;
        [DataField("BITIS_TARIHI")]
        public DateTime BitisTarihi
        {
            get { return _bitistarihi; }
            set
            {
                if (_bitistarihi == value) return;
                _bitistarihi = value;
                RaisePropertyChange("BitisTarihi", value);
            }
        }

        private string _sevkkabultakipno;
        [DataField("SEVK_KABUL_TAKIP_NO")]
        public string SevkKabulTakipNo
        {
            get { return _sevkkabultakipno; }
            set
            {
                if (_sevkkabultakipno == value) return;
                _sevkkabultakipno = value;
                RaisePropertyChange("SevkKabulTakipNo", value);
            }
        }

        
        /// <summary>
        /// The name points to the accepting doctor, but the binding is SEVK_EDEN_DOKTOR_ID, the
        /// column behind SevkEdenDoktorId. It stays null until assigned and does not follow later
        /// changes to that id.
        /// </summary>
        [Relation(Fenromex.DBLayer.Attributes.RelationType.BelongsToOne, RelationColumns = "SEVK_EDEN_DOKTOR_ID")]
        public Personel SevkKabulEdenDoktor
        {
            get;
            set;
        }

    }
}
