/*
 * Maps a row of the ERECETE table with one property per column and links it to related entities
 * through four Relation-marked properties. Scalar setters raise the inherited RaisePropertyChange
 * only when the new value differs from the stored one. The relation properties are plain
 * auto-properties and raise nothing. The row is identified by its ID column, marked with Id.
 * FORM_ID is an ordinary required field that the HastaForm relation also joins on, and both
 * HasMany lists name RECETE_ID as their joining column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE")]
    public class Erecete:BaseEntity
    {
        /// <summary>
        /// Here FORM_ID is only a data column, not a key, so the mapping does not make it unique:
        /// several rows may carry the same FormID.
        /// </summary>
        private int _formid;
        [DataField("FORM_ID")]
        [Required]
        public int FormID
        {
            get { return _formid; }
            set
            {
                if (_formid != value)
                {
                    _formid = value;
                    this.RaisePropertyChange("FormID", value);
                }
            }
        }

        /// <summary>
        /// ID is marked Id rather than PrimaryKey, unlike the key columns in the other entity
        /// classes. [Required] on an int can never fail, so a new object with ID 0 still passes
        /// validation.
        /// </summary>
        private int _id;
        [Id("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    this.RaisePropertyChange("ID", value);
                }
            }
        }

        /// <summary>
        /// Column names in this table mix camelCase with the upper-case style of FORM_ID. Each
        /// attribute string is passed exactly as written, so its spelling has to match the real
        /// column.
        /// </summary>
        private ReceteProvizyonTipi _provizyontipi;
        [DataField("provizyonTipi")]
        [Required]
        public ReceteProvizyonTipi ProvizyonTipi
        {
            get { return _provizyontipi; }
            set
            {
                if (_provizyontipi != value)
                {
                    _provizyontipi = value;
                    this.RaisePropertyChange("ProvizyonTipi", value);
                }
            }
        }

        private DateTime _recetetarihi;
        [DataField("receteTarihi")]
        [Required]
        public DateTime ReceteTarihi
        {
            get { return _recetetarihi; }
            set
            {
                if (_recetetarihi != value)
                {
                    _recetetarihi = value;
                    this.RaisePropertyChange("ReceteTarihi", value);
                }
            }
        }

        private ReceteTuru _receteturu;
        [DataField("receteTuru")]
        [Required]
        public ReceteTuru ReceteTuru
        {
            get { return _receteturu; }
            set
            {
                if (_receteturu != value)
                {
                    _receteturu = value;
                    this.RaisePropertyChange("ReceteTuru", value);
                }
            }
        }

        private ReceteAltTuru _recetealtturu;
        [DataField("receteAltTuru")]
        [Required]
        public ReceteAltTuru ReceteAltTuru
        {
            get { return _recetealtturu; }
            set
            {
                if (_recetealtturu != value)
                {
                    _recetealtturu = value;
                    this.RaisePropertyChange("ReceteAltTuru", value);
                }
            }
        }

        /// <summary>
        /// Int32 and int are the same type, so ProtokolNo behaves like every other int property,
        /// and no value above Int32.MaxValue can be held.
        /// </summary>
        private int _protokolno;
        [DataField("protokolNo")]
        [Required]
        public Int32 ProtokolNo
        {
            get { return _protokolno; }
            set
            {
                if (_protokolno != value)
                {
                    _protokolno = value;
                    this.RaisePropertyChange("ProtokolNo", value);
                }
            }
        }

        private int _doktorsertifikakodu;
        [DataField("doktorSertifikaKodu")]
        [Required]
        public Int32 DoktorSertifikaKodu
        {
            get { return _doktorsertifikakodu; }
            set
            {
                if (_doktorsertifikakodu != value)
                {
                    _doktorsertifikakodu = value;
                    this.RaisePropertyChange("DoktorSertifikaKodu", value);
                }
            }
        }

        /// <summary>
        /// DoktorID is not marked [Required], unlike DoktorSertifikaKodu. Its column, doktorID, is
        /// the one the Personel relation below joins on.
        /// </summary>
        private int _doktorid;
        [DataField("doktorID")]
        public Int32 DoktorID
        {
            get { return _doktorid; }
            set
            {
                if (_doktorid != value)
                {
                    _doktorid = value;
                    this.RaisePropertyChange("DoktorID", value);
                }
            }
        }

        private string _serino;
        [DataField("seriNo")]
        public string SeriNo
        {
            get { return _serino; }
            set
            {
                if (_serino != value)
                {
                    _serino = value;
                    this.RaisePropertyChange("SeriNo", value);
                }
            }
        }

        private string _ereceteno;
        [DataField("ereceteNo")]
        public string EreceteNo
        {
            get { return _ereceteno; }
            set
            {
                if (_ereceteno != value)
                {
                    _ereceteno = value;
                    this.RaisePropertyChange("EreceteNo", value);
                }
            }
        }

        /// <summary>
        /// Kept as a string rather than EvetHayirInt like IptalFlg and EimzaMi, so any text is
        /// accepted and compared as exact text.
        /// </summary>
        private string _solriraegonderildi;
        [DataField("SolriRaeGonderildi")]
        public string SolriRaeGonderildi
        {
            get { return _solriraegonderildi; }
            set
            {
                if (_solriraegonderildi != value)
                {
                    _solriraegonderildi = value;
                    this.RaisePropertyChange("SolriRaeGonderildi", value);
                }
            }
        }

        private string _solrirareceteid;
        [DataField("SolriRaReceteID")]
        public string SolriRaReceteID
        {
            get { return _solrirareceteid; }
            set
            {
                if (_solrirareceteid != value)
                {
                    _solrirareceteid = value;
                    this.RaisePropertyChange("SolriRaReceteID", value);
                }
            }
        }

        private string _solrirarecetekodu;
        [DataField("SolriRaReceteKodu")]
        public string SolriRaReceteKodu
        {
            get { return _solrirarecetekodu; }
            set
            {
                if (_solrirarecetekodu != value)
                {
                    _solrirarecetekodu = value;
                    this.RaisePropertyChange("SolriRaReceteKodu", value);
                }
            }
        }

        private string _sgkerecetekayitsonucu;
        [DataField("SGKEreceteKayitSonucu")]
        public string SGKEreceteKayitSonucu
        {
            get { return _sgkerecetekayitsonucu; }
            set
            {
                if (_sgkerecetekayitsonucu != value)
                {
                    _sgkerecetekayitsonucu = value;
                    this.RaisePropertyChange("SGKEreceteKayitSonucu", value);
                }
            }
        }

        /// <summary>
        /// IptalFlg is not marked [Required], so a record that never has it assigned keeps the
        /// type's default value.
        /// </summary>
        private EvetHayirInt _iptalflg;
        [DataField("IptalFlg")]
        public EvetHayirInt IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                if (_iptalflg != value)
                {
                    _iptalflg = value;
                    this.RaisePropertyChange("IptalFlg", value);
                }
            }
        }

        /// <summary>
        /// InsertTarih holds DateTime.MinValue until assigned; nothing in this class stamps it when
        /// the object is created.
        /// </summary>
        private DateTime _inserttarih;
        [DataField("InsertTarih")]
        public DateTime InsertTarih
        {
            get { return _inserttarih; }
            set
            {
                if (_inserttarih != value)
                {
                    _inserttarih = value;
                    this.RaisePropertyChange("InsertTarih", value);
                }
            }
        }

        private string _insertpc;
        [DataField("InsertPc")]
        public string InsertPc
        {
            get { return _insertpc; }
            set
            {
                if (_insertpc != value)
                {
                    _insertpc = value;
                    this.RaisePropertyChange("InsertPc", value);
                }
            }
        }

        private string _insertusername;
        [DataField("InsertUserName")]
        public string InsertUserName
        {
            get { return _insertusername; }
            set
            {
                if (_insertusername != value)
                {
                    _insertusername = value;
                    this.RaisePropertyChange("InsertUserName", value);
                }
            }
        }

        private string _solrirahata;
        [DataField("SolriRaHata")]
        public string SolriRaHata
        {
            get { return _solrirahata; }
            set
            {
                if (_solrirahata != value)
                {
                    _solrirahata = value;
                    this.RaisePropertyChange("SolriRaHata", value);
                }
            }
        }

        /// <summary>
        /// The property name EimzaMi differs from the column EIMZA; notifications carry EimzaMi.
        /// </summary>
        private EvetHayirInt _eimza;
        [DataField("EIMZA")]
        public EvetHayirInt EimzaMi
        {
            get { return _eimza; }
            set
            {
                if (_eimza != value)
                {
                    _eimza = value;
                    this.RaisePropertyChange("EimzaMi", value);
                }
            }
        }

        private string _medulakayitusername;
        [DataField("MEDULA_KAYIT_USERNAME")]
        public string MedulaKayitUsername
        {
            get { return _medulakayitusername; }
            set
            {
                if (_medulakayitusername != value)
                {
                    _medulakayitusername = value;
                    this.RaisePropertyChange("MedulaKayitUsername", value);
                }
            }
        }

        /// <summary>
        /// MedulaKayitUsername and MedulaKayitTarih are separate columns with no link between them,
        /// so either can be set without the other.
        /// </summary>
        private DateTime _medulakayittarih;
        [DataField("MEDULA_KAYIT_TARIH")]
        public DateTime MedulaKayitTarih
        {
            get { return _medulakayittarih; }
            set
            {
                if (_medulakayittarih != value)
                {
                    _medulakayittarih = value;
                    this.RaisePropertyChange("MedulaKayitTarih", value);
                }
            }
        }

        /// <summary>
        /// Relation properties have no backing field and no guard, so assigning them never calls
        /// RaisePropertyChange. They start as null unless something outside this class fills them.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "doktorID")]
        public Personel Personel { get; set; }

        /// <summary>
        /// HastaForm joins on FORM_ID, the same column as FormID, so the two describe one link. If
        /// FormID is changed without replacing HastaForm, they can disagree.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "FORM_ID")]
        public HastaForm HastaForm { get; set; }

        /// <summary>
        /// Neither list is created in this class, so code that reads EreceteTanilar or
        /// EreceteAciklamalar has to handle null until they are assigned.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "RECETE_ID")]
        public List<EreceteTani> EreceteTanilar { get; set; }

        /// <summary>
        /// Joins on RECETE_ID, which in EreceteAciklama is one of two key columns alongside
        /// aciklamaTuru. Under that key, each record can hold at most one EreceteAciklama per
        /// aciklamaTuru value.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "RECETE_ID")]
        public List<EreceteAciklama> EreceteAciklamalar { get; set; }

    }
}
