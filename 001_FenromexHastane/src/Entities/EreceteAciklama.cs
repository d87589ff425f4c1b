/*
 * Maps one row of ERECETE_ACIKLAMA: text stored against a RECETE_ID. The setters call the
 * inherited RaisePropertyChange only when a value actually changes. RECETE_ID and aciklamaTuru are
 * both marked as primary keys, so the pair identifies a row, and one RECETE_ID holds at most one
 * row per type number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_ACIKLAMA")]
    public class EreceteAciklama:BaseEntity
    {
        private int _receteid;
        [PrimaryKey("RECETE_ID")]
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
        /// Second key column. For example, ReceteID 5 with AciklamaTuru 1 and with AciklamaTuru 2
        /// are two rows, but a second 5/1 pair would share the first one's key.
        /// </summary>
        private int _aciklamaturu;
        [PrimaryKey("aciklamaTuru")]
        [Required]
        public int AciklamaTuru
        {
            get { return _aciklamaturu; }
            set
            {
                if (_aciklamaturu != value)
                {
                    _aciklamaturu = value;
                    this.RaisePropertyChange("AciklamaTuru", value);
                }
            }
        }

        /// <summary>
        /// When validation runs, [Required] rejects null, empty or whitespace-only text; the setter
        /// itself stores anything.
        /// </summary>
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

        /// <summary>
        /// AciklamaTuruStr is a separate column, and nothing here keeps it in step with the numeric
        /// AciklamaTuru.
        /// </summary>
        private string _aciklamaturustr;
        [DataField("aciklamaTuruStr")]
        public string AciklamaTuruStr
        {
            get { return _aciklamaturustr; }
            set
            {
                if (_aciklamaturustr != value)
                {
                    _aciklamaturustr = value;
                    this.RaisePropertyChange("AciklamaTuruStr", value);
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
