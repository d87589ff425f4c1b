/*
 * Maps one row of ERECETE_ILAC_ACIKLAMA onto an entity whose setters store a value and call
 * RaisePropertyChange only when it differs from the current one. Its key is composite: RECETE_ID
 * and ILAC_ID both carry PrimaryKey, and there is no Id column.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_ILAC_ACIKLAMA")]
    public class EreceteIlacAciklama:BaseEntity
    {
        
        /// <summary>
        /// These two PrimaryKey column names are the ones the EreceteIlacAciklamalar relation in
        /// EreceteIlac lists, so renaming either string here needs the same change there.
        /// </summary>
        private int _receteid;
        [Required]
        [PrimaryKey("RECETE_ID")]
        public int ReceteID
        {
            get { return _receteid; }
            set
            {
                if (_receteid != value)
                {
                    _receteid = value;
                    RaisePropertyChange("ReceteID", value);
                }
            }
        }
    	
        private int _ilacid;
        [Required]
        [PrimaryKey("ILAC_ID")]
        public int IlacID
        {
            get { return _ilacid; }
            set
            {
                if (_ilacid != value)
                {
                    _ilacid = value;
                    RaisePropertyChange("IlacID", value);
                }
            }
        }
    	
        /// <summary>
        /// AciklamaTuru is a plain int with no enum behind it, so any value, including 0, is
        /// accepted.
        /// </summary>
        private int _aciklamaturu;
        [Required]
        [DataField("aciklamaTuru")]
        public int AciklamaTuru
        {
            get { return _aciklamaturu; }
            set
            {
                if (_aciklamaturu != value)
                {
                    _aciklamaturu = value;
                    RaisePropertyChange("AciklamaTuru", value);
                }
            }
        }
    	
        /// <summary>
        /// [Required] on a string rejects null, empty and whitespace-only text by default. The int
        /// keys above behave differently: their [Required] can never fail.
        /// </summary>
        private string _aciklama;
        [Required]
        [DataField("aciklama")]
        public string Aciklama
        {
            get { return _aciklama; }
            set
            {
                if (_aciklama != value)
                {
                    _aciklama = value;
                    RaisePropertyChange("Aciklama", value);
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
                    RaisePropertyChange("InsertTime", value);
                }
            }
        }
    }
}
