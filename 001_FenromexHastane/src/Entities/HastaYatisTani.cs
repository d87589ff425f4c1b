/*
 * Holds one row of HASTA_YATIS_TANI that links a form to a Teshisler record. The key is made of
 * FORM_ID, TESHIS_ID and TIP, and a separate IDENTYID column carries the Id attribute. Scalar
 * properties use the same compare, store and RaisePropertyChange pattern as the other entities.
 * Teshisi is a plain auto-property described by a BelongsToOne relation on TESHIS_ID.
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
    [DataTableName("HASTA_YATIS_TANI")]
    public class HastaYatisTani : BaseEntity
    {
        private int _formid;
        /// <summary>
        /// FORM_ID is one of three PrimaryKey columns, so the same form can hold the same TeshisID
        /// under different TanıTipi values as separate rows.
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

        private int _teshisid;
        [Required]
        [PrimaryKey("TESHIS_ID")]
        public int TeshisID
        {
            get { return _teshisid; }
            set 
            {
                if (_teshisid != value)
                {
                    _teshisid = value;
                    RaisePropertyChange("TeshisID", value); 
                }
            }
        }

        /// <summary>
        /// The property, its type and the raised name all use the dotless ı, so code that refers to
        /// TanıTipi must use that exact character.
        /// </summary>
        private TanıTipi _tip;
        [PrimaryKey("TIP")]
        [Required]
        public TanıTipi TanıTipi
        {
            get { return _tip; }
            set 
            {
                if (_tip != value)
                {
                    _tip = value; 
                    RaisePropertyChange("TanıTipi", value);
                }
            }
        }

        /// <summary>
        /// DOKTOR_ID is an ordinary column here, not part of the key as in the form entities, so a
        /// change of doctor does not change the row's identity.
        /// </summary>
        private int _doktorid;
        [DataField("DOKTOR_ID")]
        [Required]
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
        /// IdentyID carries Id rather than PrimaryKey, so it sits beside the three-column key
        /// instead of being part of it.
        /// </summary>
        private int _identyid;
        [Id("IDENTYID")]
        [Required]
        public int IdentyID
        {
            get { return _identyid; }
            set
            {
                if (_identyid != value)
                {
                    _identyid = value;
                    RaisePropertyChange("IdentyID", value);
                }
            }
        }

        private EvetHayir _birinciltani;
        [DataField("BIRINCIL_TANI")]
        public EvetHayir BirincilTani
        {
            get { return _birinciltani; }
            set
            {
                if (_birinciltani != value)
                {
                    _birinciltani = value;
                    RaisePropertyChange("BirincilTani", value);
                }
            }
        }

        /// <summary>
        /// Teshisi has no backing field or change notification, and nothing here keeps it in step
        /// with TeshisID, so setting one leaves the other as it was.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns="TESHIS_ID")]
        public Teshisler Teshisi
        { get; set; }
    }
}
