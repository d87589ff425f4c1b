/*
 * Maps a row of ERECETE_ACIKLAMA_EXTRA, which holds the same text and type columns as
 * ERECETE_ACIKLAMA but is keyed by its own ID column. RECETE_ID and aciklamaTuru are ordinary
 * fields here, so the mapping allows several rows with the same record and type. Setters raise the
 * inherited RaisePropertyChange only on a real change. Each row also carries its own required
 * Gonderildi value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_ACIKLAMA_EXTRA")]
    public class EreceteAciklamaExtra:BaseEntity
    {
        /// <summary>
        /// RECETE_ID is a plain data column, not a key, so the row is tied to a record only by what
        /// is assigned here. An unset value is 0.
        /// </summary>
        private int _receteid;
        [DataField("RECETE_ID")]
        [Required]
        public int ReceteID
        {
            get { return _receteid; }
            set
            {
                if (_receteid != value)
                {
                    _receteid = value;
                    this.RaisePropertyChange("ReceteID", value);
                }
            }
        }

        /// <summary>
        /// The ID column alone identifies the row, so two rows can share ReceteID and Aciklamaturu
        /// and still be distinct; for example, IDs 7 and 8 can both carry ReceteID 5 and type 1.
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
        /// The property names Aciklamaturu and Aciklamaturustr are cased differently from
        /// AciklamaTuru and AciklamaTuruStr in EreceteAciklama, though the column names match. Code
        /// that copies between the two classes cannot rely on identical property names.
        /// </summary>
        private int _aciklamaturu;
        [DataField("aciklamaTuru")]
        [Required]
        public int Aciklamaturu
        {
            get { return _aciklamaturu; }
            set
            {
                if (_aciklamaturu != value)
                {
                    _aciklamaturu = value;
                    this.RaisePropertyChange("Aciklamaturu", value);
                }
            }
        }

        private string _aciklama;
        [DataField("aciklama")]
        [Required]
        public string Aciklama
        {
            get { return _aciklama; }
            set
            {
                if (_aciklama != value)
                {
                    _aciklama = value;
                    this.RaisePropertyChange("Aciklama", value);
                }
            }
        }

        private string _aciklamaturustr;
        [DataField("aciklamaTuruStr")]
        public string Aciklamaturustr
        {
            get { return _aciklamaturustr; }
            set
            {
                if (_aciklamaturustr != value)
                {
                    _aciklamaturustr = value;
                    this.RaisePropertyChange("Aciklamaturustr", value);
                }
            }
        }

        /// <summary>
        /// Gonderildi is stored per row, so two rows for the same ReceteID can hold different
        /// Gonderildi values.
        /// </summary>
        private EvetHayirInt _gonderildi;
        [DataField("Gonderildi")]
        [Required]
        public EvetHayirInt Gonderildi
        {
            get { return _gonderildi; }
            set
            {
                if (_gonderildi != value)
                {
                    _gonderildi = value;
                    this.RaisePropertyChange("Gonderildi", value);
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
                    this.RaisePropertyChange("InsertPc", value);
                }
            }
        }

        /// <summary>
        /// InsertTime stays DateTime.MinValue until assigned; nothing here stamps it, and InsertPc
        /// likewise changes only when set.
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
                    this.RaisePropertyChange("InsertTime", value);
                }
            }
        }

    }
}
