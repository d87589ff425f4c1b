/*
 * Maps the MSVSTABLE table, whose rows carry several ids, XML text, two bool flags each with its
 * own date, and error text. A second set of Girisimsel columns holds its own enum flag, tracking
 * number, error message and XML. The DataField column names here are mixed case and differ in
 * letter case from the property names: property Msvstip, for example, maps to column MsvsTip. Each
 * setter stores and reports only a real change, passing the property name, not the column name, to
 * RaisePropertyChange. ID is the key column.
 */
namespace Fenromex.Hastane.Entities
{
    using Fenromex.Hastane.Enums;
    using Fenromex.DBLayer.Attributes;
    using System;
    using System.ComponentModel.DataAnnotations;
    
    [DataTableName("MSVSTABLE")]
    public class MsvsTable: BaseEntity
    {
        /// <summary>
        /// Before anything is assigned, the int, bool and DateTime fields read 0, false and
        /// DateTime.MinValue. For example, Gonderildi reads false and Gondermetarihi reads
        /// DateTime.MinValue until set.
        /// </summary>
        private int _id;		
        private int _msvstip;		
        private DateTime _tarih;		
        private int _msvsid;		
        private int _doktorid;		
        private int _servisid;		
        private string _protokolno;		
        private string _guid;		
        private DateTime _gondermetarihi;		
        private bool _gonderildi;		
        private bool _sorgulandi;		
        private DateTime _sorgulamatarihi;		
        private DateTime _inserttime;		
        private string _hataacklm;		
        private string _xml;		
        private int _gunubirlikbildirimid;		
        private string _docid;		
        /// <summary>
        /// This field holds an EvetHayirInt enum value, unlike the bool _gonderildi. Its default is
        /// underlying value 0, whether or not EvetHayirInt names such a member.
        /// </summary>
        private EvetHayirInt _girisimselislemgonderildi;		
        private string _girisimselislemtakipno;		
        private string _girisimselislemhatamesaji;		
        private string _girisimselxml;		
        private string _islemkodu;		
        private string _insertpc;		
        private string _eskiprotokolno;		
        private string _GidenMsvsler;		

        /// <summary>
        /// Number max length = 22
        /// </summary>
        [Id("ID")]
        [Required]
        public int ID
        { 
            get { return _id;}
            // The string passed to RaisePropertyChange must match the property name. If a property
            // here is renamed without changing its string, the name it reports goes stale.
            set { if (_id != value) { _id = value; RaisePropertyChange("ID", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [Required]
        [DataField("MsvsTip")]
        
        public int Msvstip
        { 
            get { return _msvstip;}
            // This property is reported as "Msvstip" but read and written as column MsvsTip.
            // DataField and RaisePropertyChange each carry their own spelling.
            set { if (_msvstip != value) { _msvstip = value; RaisePropertyChange("Msvstip", value); } }
        }


        [DataField("Tarih")]
        
        public DateTime Tarih
        { 
            get { return _tarih;}
            set { if (_tarih != value) { _tarih = value; RaisePropertyChange("Tarih", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [Required]
        [DataField("MsvsID")]
        
        public int MsvsID
        { 
            get { return _msvsid;}
            set { if (_msvsid != value) { _msvsid = value; RaisePropertyChange("MsvsID", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("DoktorID")]
        
        public int DoktorID
        { 
            get { return _doktorid;}
            set { if (_doktorid != value) { _doktorid = value; RaisePropertyChange("DoktorID", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("ServisID")]
        
        public int ServisID
        { 
            get { return _servisid;}
            set { if (_servisid != value) { _servisid = value; RaisePropertyChange("ServisID", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 50
        /// </summary>
        [DataField("ProtokolNo")]
        
        public string Protokolno
        { 
            get { return _protokolno;}
            set { if (_protokolno != value) { _protokolno = value; RaisePropertyChange("Protokolno", value); } }
        }


        [DataField("Guid")]
        
        public string Guid
        { 
            get { return _guid;}
            set { if (_guid != value) { _guid = value; RaisePropertyChange("Guid", value); } }
        }


        [DataField("GondermeTarihi")]
        
        public DateTime Gondermetarihi
        { 
            get { return _gondermetarihi;}
            set { if (_gondermetarihi != value) { _gondermetarihi = value; RaisePropertyChange("Gondermetarihi", value); } }
        }


        [Required]
        [DataField("Gonderildi")]
        
        public bool Gonderildi
        { 
            get { return _gonderildi;}
            // Required on a bool always passes, because false is a value and not null. A
            // Gonderildi left false satisfies it.
            set { if (_gonderildi != value) { _gonderildi = value; RaisePropertyChange("Gonderildi", value); } }
        }


        [DataField("Sorgulandi")]
        
        public bool Sorgulandi
        { 
            get { return _sorgulandi;}
            // Sorgulandi and Sorgulamatarihi have independent setters. Setting the flag does not
            // fill the date, so each must be assigned on its own.
            set { if (_sorgulandi != value) { _sorgulandi = value; RaisePropertyChange("Sorgulandi", value); } }
        }


        [DataField("SorgulamaTarihi")]
        
        public DateTime Sorgulamatarihi
        { 
            get { return _sorgulamatarihi;}
            set { if (_sorgulamatarihi != value) { _sorgulamatarihi = value; RaisePropertyChange("Sorgulamatarihi", value); } }
        }


        [DataField("InsertTime")]
        
        public DateTime Inserttime
        { 
            get { return _inserttime;}
            set { if (_inserttime != value) { _inserttime = value; RaisePropertyChange("Inserttime", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 3000
        /// </summary>
        [DataField("HataAcklm")]
        
        public string Hataacklm
        { 
            get { return _hataacklm;}
            // Nothing in this class trims the text or checks the 3000 length. A longer string is
            // stored and reported as given.
            set { if (_hataacklm != value) { _hataacklm = value; RaisePropertyChange("Hataacklm", value); } }
        }


        [DataField("Xml")]
        
        public string Xml
        { 
            get { return _xml;}
            // String != compares contents, so assigning an equal copy of the same XML text raises
            // no change report.
            set { if (_xml != value) { _xml = value; RaisePropertyChange("Xml", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("GunuBirlikBildirimID")]
        
        public int Gunubirlikbildirimid
        { 
            get { return _gunubirlikbildirimid;}
            set { if (_gunubirlikbildirimid != value) { _gunubirlikbildirimid = value; RaisePropertyChange("Gunubirlikbildirimid", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 50
        /// </summary>
        [DataField("DocID")]
        
        public string DocID
        { 
            get { return _docid;}
            set { if (_docid != value) { _docid = value; RaisePropertyChange("DocID", value); } }
        }


        [DataField("GirisimselIslemGonderildi")]
        
        public EvetHayirInt Girisimselislemgonderildi
        { 
            get { return _girisimselislemgonderildi;}
            // Enum inequality compares underlying values. An undefined number cast to EvetHayirInt
            // is still stored and reported if it differs from the current value.
            set { if (_girisimselislemgonderildi != value) { _girisimselislemgonderildi = value; RaisePropertyChange("Girisimselislemgonderildi", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 50
        /// </summary>
        [DataField("GirisimselIslemTakipNo")]
        
        public string Girisimselislemtakipno
        { 
            get { return _girisimselislemtakipno;}
            set { if (_girisimselislemtakipno != value) { _girisimselislemtakipno = value; RaisePropertyChange("Girisimselislemtakipno", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 3000
        /// </summary>
        [DataField("GirisimselIslemHataMesaji")]
        
        public string Girisimselislemhatamesaji
        { 
            get { return _girisimselislemhatamesaji;}
            set { if (_girisimselislemhatamesaji != value) { _girisimselislemhatamesaji = value; RaisePropertyChange("Girisimselislemhatamesaji", value); } }
        }


        [DataField("GirisimselXML")]
        
        public string Girisimselxml
        { 
            get { return _girisimselxml;}
            // Girisimselxml is stored and reported separately from Xml. Setting one never touches
            // the other.
            set { if (_girisimselxml != value) { _girisimselxml = value; RaisePropertyChange("Girisimselxml", value); } }
        }


        [DataField("IslemKodu")]
        
        public string Islemkodu
        { 
            get { return _islemkodu;}
            set { if (_islemkodu != value) { _islemkodu = value; RaisePropertyChange("Islemkodu", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 255
        /// </summary>
        [DataField("InsertPC")]
        
        public string Insertpc
        { 
            get { return _insertpc;}
            // This property maps to column InsertPC. The other entities in this namespace use
            // INSERT_PC for their insert PC field, so the column name depends on the table.
            set { if (_insertpc != value) { _insertpc = value; RaisePropertyChange("Insertpc", value); } }
        }


        [DataField("EskiProtokolNo")]
        
        public string Eskiprotokolno
        { 
            get { return _eskiprotokolno;}
            // No code here links Eskiprotokolno to Protokolno. Changing Protokolno leaves this
            // field as it was.
            set { if (_eskiprotokolno != value) { _eskiprotokolno = value; RaisePropertyChange("Eskiprotokolno", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 255
        /// </summary>
        [DataField("GidenMsvsler")]
        
        public string GidenMsvsler
        { 
            get { return _GidenMsvsler;}
            // GidenMsvsler is a single string column, not a list. Any structure inside the text is
            // left to whoever builds it.
            set { if (_GidenMsvsler != value) { _GidenMsvsler = value; RaisePropertyChange("GidenMsvsler", value); } }
        }

    }
}
