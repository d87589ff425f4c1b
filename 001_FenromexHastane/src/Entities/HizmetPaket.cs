/*
 * Holds one row of HIZMET_PAKET, identified by PAKET_ID. Its columns are PAKET_SOZLESME_ID,
 * HIZMET_ID and SERVIS_ID, a code, a name, an amount, type strings, a PUAN value and update audit
 * columns. Each property stores into a private field and calls the inherited RaisePropertyChange
 * only when the assigned value differs from the stored one.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using System.Xml.Serialization;
using Fenromex.Helper;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HIZMET_PAKET")]
    public class HizmetPaket : BaseEntity
    {
        private int _paketid;
        [Id("PAKET_ID")]
        [Required]
        public int PaketID
        {
            get { return _paketid; }
            set
            {
                if (_paketid != value)
                {
                    _paketid = value;
                    RaisePropertyChange("PaketID", value);
                }
            }
        }


        /// <summary>
        /// PAKET_SOZLESME_ID is the column HizmetPaketSozlesme uses as its Id and on both sides of
        /// its HasMany relation. This class declares no Relation back to it.
        /// </summary>
        private int _paketsozlesmeid;
        [DataField("PAKET_SOZLESME_ID")]
        [Required]
        public int PaketSozlesmeID
        {
            get { return _paketsozlesmeid; }
            set
            {
                if (_paketsozlesmeid != value)
                {
                    _paketsozlesmeid = value;
                    RaisePropertyChange("PaketSozlesmeID", value);
                }
            }
        }



        private int _hizmetid;
        [DataField("HIZMET_ID")]
        [Required]
        public int HizmetID
        {
            get { return _hizmetid; }
            set
            {
                if (_hizmetid != value)
                {
                    _hizmetid = value;
                    RaisePropertyChange("HizmetID", value);
                }
            }
        }


        private int _servisid;
        [DataField("SERVIS_ID")]
        [Required]
        public int ServisID
        {
            get { return _servisid; }
            set
            {
                if (_servisid != value)
                {
                    _servisid = value;
                    RaisePropertyChange("ServisID", value);
                }
            }
        }

        /// <summary>
        /// FORM_TIP and PAKET_TIP are free strings rather than enums, so no set of allowed values
        /// is checked here.
        /// </summary>
        private string _formtip;
        [DataField("FORM_TIP")]
        public string FormTip
        {
            get { return _formtip; }
            set
            {
                if (_formtip != value)
                {
                    _formtip = value;
                    RaisePropertyChange("FormTip", value);
                }
            }
        }

        private string _paketkod;
        [DataField("PAKET_KOD")]
        [Required]
        public string PaketKod
        {
            get { return _paketkod; }
            set
            {
                // PaketKod compares ordinally, so codes that differ only in letter case or
                // trailing spaces count as different and raise a change.
                if (_paketkod != value)
                {
                    _paketkod = value;
                    RaisePropertyChange("PaketKod", value);
                }
            }
        }

        private string _paketadi;
        [DataField("PAKET_ADI")]
        [Required]
        public string PaketAdi
        {
            get { return _paketadi; }
            set
            {
                if (_paketadi != value)
                {
                    _paketadi = value;
                    RaisePropertyChange("PaketAdi", value);
                }
            }
        }


        /// <summary>
        /// Decimal equality ignores scale. Changing PaketTutar from 10.5m to 10.50m is treated as
        /// no change: the old value, scale included, stays and nothing is raised.
        /// </summary>
        private decimal _pakettutar;
        [DataField("PAKET_TUTAR")]
        [Required]
        public decimal PaketTutar
        {
            get { return _pakettutar; }
            set
            {
                if (_pakettutar != value)
                {
                    _pakettutar = value;
                    RaisePropertyChange("PaketTutar", value);
                }
            }
        }

        private string _pakettip;
        [DataField("PAKET_TIP")]
        public string PaketTip
        {
            get { return _pakettip; }
            set
            {
                if (_pakettip != value)
                {
                    _pakettip = value;
                    RaisePropertyChange("PaketTip", value);
                }
            }
        }



        /// <summary>
        /// PaketDisiSablonID has no Required mark and starts at 0, which is what it reads when
        /// never assigned.
        /// </summary>
        private int _paketdisisablonid;
        [DataField("PAKET_DISI_SABLON_ID")]
        public int PaketDisiSablonID
        {
            get { return _paketdisisablonid; }
            set
            {
                if (_paketdisisablonid != value)
                {
                    _paketdisisablonid = value;
                    RaisePropertyChange("PaketDisiSablonID", value);
                }
            }
        }
        

        /// <summary>
        /// Only update audit columns exist here (UPDATE_USER, UPDATE_TIME and UPDATE_PC), with no
        /// insert counterparts.
        /// </summary>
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


        private DateTime _updatetime;
        [DataField("UPDATE_TIME")]
        public DateTime UpdateTime
        {
            get { return _updatetime; }
            set
            {
                // As with the other DateTime fields, equality compares ticks only, so the first
                // assignment of DateTime.MinValue to a new object is silent.
                if (_updatetime != value)
                {
                    _updatetime = value;
                    RaisePropertyChange("UpdateTime", value);
                }
            }
        }


        private string _updatepc;
        [DataField("UPDATE_PC")]
        public string UpdatePc
        {
            get { return _updatepc; }
            set
            {
                if (_updatepc != value)
                {
                    _updatepc = value;
                    RaisePropertyChange("UpdatePc", value);
                }
            }
        }


        /// <summary>
        /// PUAN is a double while PaketTutar is a decimal, so the two setters follow different
        /// equality rules.
        /// </summary>
        private double _puan;
        [DataField("PUAN")]
        public double Puan
        {
            get { return _puan; }
            set
            {
                // For doubles, NaN != NaN is true, so assigning double.NaN stores it and raises a
                // change every time, even when the field already holds NaN.
                if (_puan != value)
                {
                    _puan = value;
                    RaisePropertyChange("Puan", value);
                }
            }
        }
    }
}
