/*
 * Holds one row of the HASTA_FORM_YATIS_ANEMNEZ table, with one property per column, and
 * identifies the row by the FormID and DoktorID pair. Every property keeps its value in a private
 * backing field. Only when an assigned value differs from the stored one does the setter write it
 * and call the inherited RaisePropertyChange with the property's own name and the new value.
 * HastaFormYatisAnemnez names the same table and most of the same columns. This class has no
 * EPIKIRIZ column, though, and exposes SIGARA_DURUMU under a different property name, so the two
 * classes raise different names for that one column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using System.Xml.Serialization;
using Fenromex.Helper;
using System.Runtime.CompilerServices;

namespace Fenromex.Hastane.Entities
{
    [
        DataTableName("HASTA_FORM_YATIS_ANEMNEZ")
    ]
    public class HastFormYatisEpikiriz : BaseEntity
    {
        private int _formid;
        /// <summary>
        /// Both FORM_ID and DOKTOR_ID carry PrimaryKey, so a row is picked by the pair, and the
        /// same form can have one row for each doctor.
        /// </summary>
        [
            PrimaryKey("FORM_ID"),
            Required
        ]
        public int FormID
        {
            get { return _formid; }
            set
            {
                // The guard keeps repeated assignments quiet. On a fresh object _formid is 0, so
                // setting FormID to 0 raises nothing, setting it to 5 raises once, and setting 5
                // again raises nothing more.
                if (_formid != value)
                {
                    _formid = value;
                    // The name is passed as a string literal, so renaming the property leaves this
                    // literal naming the old one.
                    RaisePropertyChange("FormID", value);
                }
            }
        }

        private int _doktorid;
        [
            PrimaryKey("DOKTOR_ID"),
            Required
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
                // String != compares contents ordinally and case-sensitively. A new string
                // instance with the same text raises no change, while text that differs only in
                // letter case does.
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


        /// <summary>
        /// This field starts at DateTime.MinValue, so assigning MinValue to a new object raises no
        /// change.
        /// </summary>
        private DateTime _inserttarih;
        [DataField("INSERT_TARIH")]
        public DateTime InsertTarih
        {
            get { return _inserttarih; }
            set 
            {
                // DateTime equality looks only at ticks, so assigning the same instant with a
                // different DateTimeKind raises nothing and keeps the old Kind in place.
                if (_inserttarih != value)
                {
                    _inserttarih = value;
                    RaisePropertyChange("InsertTarih", value);
                } 
            }
        }


        /// <summary>
        /// UpdateTime uses the same compare-then-raise rule. Nothing in this class fills it or
        /// InsertTarih, so they hold whatever a caller assigns.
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
        /// DISETKENYERI_ID is a plain int column with no key attribute, and it reads 0 until
        /// assigned.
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


        /// <summary>
        /// NOTLAR2 is a separate column from NOTLAR, and setting Notlar never touches this field.
        /// </summary>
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


        /// <summary>
        /// PRT_NO is text, so leading zeros or spaces in the assigned value are kept and compared
        /// as part of it.
        /// </summary>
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
        /// The enum field starts at default(EvetHayirInt), so assigning that value to a fresh
        /// object raises nothing.
        /// </summary>
        private EvetHayirInt _sigaradurumu;
        [DataField("SIGARA_DURUMU")]
        public EvetHayirInt SigaraKullanimDurumu
        {
            get { return _sigaradurumu; }
            set
            {
                if (_sigaradurumu != value)
                {
                    _sigaradurumu = value;
                    RaisePropertyChange("SigaraKullanimDurumu", value);
                }
            }
        }


        /// <summary>
        /// The columns from ATES through KILO are all strings, so no number parsing happens here.
        /// For example, "120" and "120.0" count as different values, and each assignment raises a
        /// change.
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

        /// <summary>
        /// TSistolik and TDiastolik are separate strings, and setting one never reads or checks the
        /// other.
        /// </summary>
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
