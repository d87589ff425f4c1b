/*
 * Holds one row of HASTA_FORM_YATIS_ANEMNEZ, keyed by the FormID and DoktorID pair, with one
 * property per column, including the EPIKIRIZ text column. Every setter compares the incoming
 * value with its private backing field. Only on a difference does it store the value and call the
 * inherited RaisePropertyChange with the property name and the new value, so equal assignments
 * change nothing and raise nothing. HastFormYatisEpikiriz maps the same table, so both classes
 * cover the same SIKAYET, NOTLAR, ATES through KILO and audit columns. Their property names for
 * SIGARA_DURUMU differ.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.Xml.Serialization;

namespace Fenromex.Hastane.Entities
{
    [
        DataTableName("HASTA_FORM_YATIS_ANEMNEZ")
    ]
    public class HastaFormYatisAnemnez : BaseEntity
    {
        private int _formid;
        /// <summary>
        /// Required and PrimaryKey on both FORM_ID and DOKTOR_ID make the pair the row's identity,
        /// so changing either one after loading points the object at a different key.
        /// </summary>
        [
            Required,
            PrimaryKey("FORM_ID")
        ]
        public int FormID
        {
            get { return _formid; }
            set
            {
                // The int field starts at 0, so a first assignment of 0 is silent and a first
                // non-zero assignment raises once.
                if (_formid != value)
                {
                    _formid = value;
                    RaisePropertyChange("FormID", value);
                }
            }
        }

        private int _doktorid;
        [
            Required,
            PrimaryKey("DOKTOR_ID")
        ]
        public int DoktorID
        {
            get { return _doktorid; }
            set
            {
                if (_doktorid != value)
                {
                    _doktorid = value;
                    RaisePropertyChange("DoktorID", value);
                }
            }
        }


        private string _sikayet;
        [DataField("SIKAYET")]
        public string Sikayet
        {
            get { return _sikayet; }
            set 
            {
                if (_sikayet != value)
                {
                    _sikayet = value;
                    RaisePropertyChange("Sikayet", value);
                }
            }
        }


        private string _muayenebulgu;
        [DataField("MUAYENE_BULGU")]
        public string MuayeneBulgu
        {
            get { return _muayenebulgu; }
            set
            {
                if (_muayenebulgu != value)
                {
                    _muayenebulgu = value;
                    RaisePropertyChange("MuayeneBulgu", value);
                }
            }
        }


        /// <summary>
        /// EPIKIRIZ exists only on this class; HastFormYatisEpikiriz has no property for it, so
        /// objects of that class never carry this column.
        /// </summary>
        private string _epikiriz;
        [DataField("EPIKIRIZ")]
        public string Epikiriz
        {
            get { return _epikiriz; }
            set
            {
                // A null field and any non-null string differ under !=. The first assignment of
                // text to a new object therefore always raises, and assigning null back raises
                // again.
                if (_epikiriz != value)
                {
                    _epikiriz = value;
                    RaisePropertyChange("Epikiriz", value);
                }
            }
        }






        /// <summary>
        /// This maps the same TEDAVI_SONUC column as the property of the same name in
        /// HastFormYatisEpikiriz.
        /// </summary>
        private string _tedavisonuc;
        [DataField("TEDAVI_SONUC")]
        public string TedaviSonuc
        {
            get { return _tedavisonuc; }
            set
            {
                if (_tedavisonuc != value)
                {
                    _tedavisonuc = value;
                    RaisePropertyChange("TedaviSonuc", value);
                }
            }
        }



        private string _notlar;
        [DataField("NOTLAR")]
        public string Notlar
        {
            get { return _notlar; }
            set
            {
                if (_notlar != value)
                {
                    _notlar = value;
                    RaisePropertyChange("Notlar", value);
                }
            }
        }


        /// <summary>
        /// The INSERT_PC, INSERT_USER and INSERT_TARIH properties follow the same pattern with no
        /// default filling, so they hold whatever a caller assigns.
        /// </summary>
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


        private string _insertuser;
        [DataField("INSERT_USER")]
        public string InsertUser
        {
            get { return _insertuser; }
            set
            {
                if (_insertuser != value)
                {
                    _insertuser = value;
                    RaisePropertyChange("InsertUser", value);
                }
            }
        }


        private DateTime _inserttarih;
        [DataField("INSERT_TARIH")]
        public DateTime InsertTarih
        {
            get { return _inserttarih; }
            set 
            {
                // DateTime comparison ignores Kind, so a Utc value and a Local value with equal
                // ticks count as the same, and the stored Kind stays unchanged.
                if (_inserttarih != value)
                {
                    _inserttarih = value;
                    RaisePropertyChange("InsertTarih", value);
                } 
            }
        }


        /// <summary>
        /// There is no UPDATE_PC column here, unlike HizmetPaket; UPDATE_TIME and UPDATE_USER are
        /// the only update columns.
        /// </summary>
        private DateTime _updatetime;
        [DataField("UPDATE_TIME")]
        public DateTime UpdateTime
        {
            get { return _updatetime; }
            set
            {
                if (_updatetime != value)
                {
                    _updatetime = value;
                    RaisePropertyChange("UpdateTime", value);
                }
            }
        }

        private string _updateuser;
        [DataField("UPDATE_USER")]
        public string UpdateUser
        {
            get { return _updateuser; }
            set
            {
                if (_updateuser != value)
                {
                    _updateuser = value;
                    RaisePropertyChange("UpdateUser", value);
                }
            }
        }


        /// <summary>
        /// DISETKENYERI_ID is a plain int column and not part of the key, so two rows with the same
        /// form and doctor cannot differ by this column alone.
        /// </summary>
        private int _disetkenyeriid;
        [DataField("DISETKENYERI_ID")]
        public int DisetkenyeriId
        {
            get { return _disetkenyeriid; }
            set
            {
                if (_disetkenyeriid != value)
                {
                    _disetkenyeriid = value;
                    RaisePropertyChange("DisetkenyeriId", value);
                }
            }
        }


        private string _notlar2;
        [DataField("NOTLAR2")]
        public string Notlar2
        {
            get { return _notlar2; }
            set
            {
                if (_notlar2 != value)
                {
                    _notlar2 = value;
                    RaisePropertyChange("Notlar2", value);
                }
            }
        }


        private string _prtno;
        [DataField("PRT_NO")]
        public string PrtNo
        {
            get { return _prtno; }
            set
            {
                if (_prtno != value)
                {
                    _prtno = value;
                    RaisePropertyChange("PrtNo", value);
                }
            }
        }




        /// <summary>
        /// The field is named _sigaradurumu in both classes, but here the property and the raised
        /// name are SigaraDurumu.
        /// </summary>
        private EvetHayirInt _sigaradurumu;
        [DataField("SIGARA_DURUMU")]
        public EvetHayirInt SigaraDurumu
        {
            get { return _sigaradurumu; }
            set
            {
                // Enum values compare by their underlying number. An int cast to EvetHayirInt that
                // has no named member is still stored, and it raises a change when it differs.
                if (_sigaradurumu != value)
                {
                    _sigaradurumu = value;
                    RaisePropertyChange("SigaraDurumu", value);
                }
            }
        }


        /// <summary>
        /// The properties from ATES through KILO are strings with no parsing or range check, so any
        /// text is stored exactly as given.
        /// </summary>
        private string _ates;
        [DataField("ATES")]
        public string Ates
        {
            get { return _ates; }
            set
            {
                if (_ates != value)
                {
                    _ates = value;
                    RaisePropertyChange("Ates", value);
                }
            }
        }


        private string _nabiz;
        [DataField("NABIZ")]
        public string Nabiz
        {
            get { return _nabiz; }
            set
            {
                if (_nabiz != value)
                {
                    _nabiz = value;
                    RaisePropertyChange("Nabiz", value);
                }
            }
        }

        private string _tsistolik;
        [DataField("T_SISTOLIK")]
        public string TSistolik
        {
            get { return _tsistolik; }
            set
            {
                if (_tsistolik != value)
                {
                    _tsistolik = value;
                    RaisePropertyChange("TSistolik", value);
                }
            }
        }

        /// <summary>
        /// Setting TDiastolik never reads TSistolik, so no ordering between the two is enforced
        /// here.
        /// </summary>
        private string _tdiastolik;
        [DataField("T_DIASTOLIK")]
        public string TDiastolik
        {
            get { return _tdiastolik; }
            set
            {
                if (_tdiastolik != value)
                {
                    _tdiastolik = value;
                    RaisePropertyChange("TDiastolik", value);
                }
            }
        }


        private string _boy;
        [DataField("BOY")]
        public string Boy
        {
            get { return _boy; }
            set
            {
                if (_boy != value)
                {
                    _boy = value;
                    RaisePropertyChange("Boy", value);
                }
            }
        }


        /// <summary>
        /// Boy and Kilo are kept apart as text, and nothing here derives a value from them.
        /// </summary>
        private string _kilo;
        [DataField("KILO")]
        public string Kilo
        {
            get { return _kilo; }
            set
            {
                if (_kilo != value)
                {
                    _kilo = value;
                    RaisePropertyChange("Kilo", value);
                }
            }
        }
    }
}
