/*
 * Holds one DIS_TAAHHUT record. FormID is the primary key on column FORM_ID, and the remaining
 * string properties carry address, phone, e-mail, identity number, the committing person's name,
 * and the commitment's number and output text, each mapped through a DataField attribute. Every
 * setter stores the value and calls RaisePropertyChange only when it differs from the current one.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// The table name and the column literals are hand-written. The columns use the "adress"
    /// spelling throughout, and that spelling must be kept exactly for the mapping to match.
    /// </summary>
    [DataTableName("DIS_TAAHHUT")]
    public class DisTaahhut : BaseEntity
    {
        private int _formid;
        private string _adresscaddesokak;
        private string _adressdiskapino;
        private string _adresseposta;
        private string _adressickapino;
        private string _adressilce;
        private string _adressilplaka;
        private string _adresstelefon;
        private string _hastatckimlikno;
        private string _taahhutalanad;
        private string _adresspostakodu;
        private string _taahhutalansoyad;
        private string _taahhutno;
        private string _taahhutcikti;

        /// <summary>
        /// FormID is marked with PrimaryKey on the upper-case column FORM_ID, while the other
        /// columns are camelCase. Required never rejects this int, even at 0.
        /// </summary>
        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            set
            {
                if (_formid != value)
                {
                    _formid = value;
                    RaisePropertyChange("FormID", value);
                }
            }
        }

        /// <summary>
        /// Every string property here compares ordinally with !=, so null and "" differ and trigger
        /// a notification. None trims, limits length or checks format.
        /// </summary>
        [DataField("adressCaddeSokak")]
        public string AdressCaddeSokak
        {
            get { return _adresscaddesokak; }
            set
            {
                if (_adresscaddesokak != value)
                {
                    _adresscaddesokak = value;
                    RaisePropertyChange("AdressCaddeSokak", value);
                }
            }
        }

        [DataField("adressDisKapiNo")]
        public string AdressDiskapino
        {
            get { return _adressdiskapino; }
            set
            {
                if (_adressdiskapino != value)
                {
                    _adressdiskapino = value;
                    RaisePropertyChange("AdressDiskapino", value);
                }
            }
        }

        [DataField("adressEposta")]
        public string AdressEposta
        {
            get { return _adresseposta; }
            set
            {
                if (_adresseposta != value)
                {
                    _adresseposta = value;
                    RaisePropertyChange("AdressEposta", value);
                }
            }
        }

        [DataField("adressIcKapiNo")]
        public string AdressIckapino
        {
            get { return _adressickapino; }
            set
            {
                if (_adressickapino != value)
                {
                    _adressickapino = value;
                    RaisePropertyChange("AdressIckapino", value);
                }
            }
        }

        [DataField("adressIlce")]
        public string AdressIlce
        {
            get { return _adressilce; }
            set
            {
                if (_adressilce != value)
                {
                    _adressilce = value;
                    RaisePropertyChange("AdressIlce", value);
                }
            }
        }

        /// <summary>
        /// The value is kept as a string, so "06" and "6" are different values and no padding or
        /// conversion is applied.
        /// </summary>
        [DataField("adressIlPlaka")]
        public string AdressIlplaka
        {
            get { return _adressilplaka; }
            set
            {
                if (_adressilplaka != value)
                {
                    _adressilplaka = value;
                    RaisePropertyChange("AdressIlplaka", value);
                }
            }
        }

        [DataField("adressTelefon")]
        public string AdressTelefon
        {
            get { return _adresstelefon; }
            set
            {
                if (_adresstelefon != value)
                {
                    _adresstelefon = value;
                    RaisePropertyChange("AdressTelefon", value);
                }
            }
        }

        /// <summary>
        /// The identity number is a free string, and no length or digit check happens in this
        /// class.
        /// </summary>
        [DataField("hastaTCKimlikNo")]
        public string HastaTckimlikNo
        {
            get { return _hastatckimlikno; }
            set
            {
                if (_hastatckimlikno != value)
                {
                    _hastatckimlikno = value;
                    RaisePropertyChange("HastaTckimlikNo", value);
                }
            }
        }

        [DataField("taahhutAlanAd")]
        public string TaahhutAlanAd
        {
            get { return _taahhutalanad; }
            set
            {
                if (_taahhutalanad != value)
                {
                    _taahhutalanad = value;
                    RaisePropertyChange("TaahhutAlanAd", value);
                }
            }
        }

        /// <summary>
        /// The property is spelled AdresPostaKodu with one s, while the field and column use
        /// "adress". The notification literal follows the property name.
        /// </summary>
        [DataField("adressPostaKodu")]
        public string AdresPostaKodu
        {
            get { return _adresspostakodu; }
            set
            {
                if (_adresspostakodu != value)
                {
                    _adresspostakodu = value;
                    RaisePropertyChange("AdresPostaKodu", value);
                }
            }
        }

        [DataField("taahhutAlanSoyad")]
        public string TaahhutAlanSoyad
        {
            get { return _taahhutalansoyad; }
            set
            {
                if (_taahhutalansoyad != value)
                {
                    _taahhutalansoyad = value;
                    RaisePropertyChange("TaahhutAlanSoyad", value);
                }
            }
        }

        [DataField("taahhutNo")]
        public string TaahhutNo
        {
            get { return _taahhutno; }
            set
            {
                if (_taahhutno != value)
                {
                    _taahhutno = value;
                    RaisePropertyChange("TaahhutNo", value);
                }
            }
        }

        /// <summary>
        /// TaahhutCikti is stored and compared as one string of any length.
        /// </summary>
        [DataField("taahhutCikti")]
        public string TaahhutCikti
        {
            get { return _taahhutcikti; }
            set
            {
                if (_taahhutcikti != value)
                {
                    _taahhutcikti = value;
                    RaisePropertyChange("TaahhutCikti", value);
                }
            }
        }
    }
}
