/*
 * Holds one DOKTOR_TANI record. IdentyID carries the Id attribute, and FormID, ItemID, TeshisID
 * and TIP are required plain columns. The remaining fields hold the entry place, the inserting
 * user and PC, a case-type string, and the IptalFlg and BirincilTani flags. Setters follow the
 * same compare-then-notify guard, and the Teshisi relation resolves through TESHIS_ID, the column
 * that TeshisID maps.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("DOKTOR_TANI")]
    public class DoktorTani : BaseEntity
    {
        private int _formid;
        private int _itemid;
        private int _teshisid;
        private TanıTipi _tip;
        private string _girisyeri;
        private string _insertuser;
        private string _insertpc;
        private int _identyid;
        private string _bulasicihastalikvakaturu;
        private EvetHayirInt _iptalflg;
        private EvetHayir _birinciltani;

        /// <summary>
        /// Here FormID is an ordinary DataField on FORM_ID, not the PrimaryKey it is in the DIS
        /// tables.
        /// </summary>
        [Required]
        [DataField("FORM_ID")]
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

        [Required]
        [DataField("ITEM_ID")]
        public int ItemID
        {
            get { return _itemid; }
            set
            {
                if (_itemid != value)
                {
                    _itemid = value;
                    RaisePropertyChange("ItemID", value);
                }
            }
        }

        [Required]
        [DataField("TESHIS_ID")]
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
        /// The property has the same name as its enum type, which C# allows. The backing field is
        /// _tip and the column is TIP, and the notification literal uses the same dotless ı as the
        /// property.
        /// </summary>
        [Required]
        [DataField("TIP")]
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

        [DataField("GIRIS_YERI")]
        public string GirisYeri
        {
            get { return _girisyeri; }
            set
            {
                if (_girisyeri != value)
                {
                    _girisyeri = value;
                    RaisePropertyChange("GirisYeri", value);
                }
            }
        }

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

        /// <summary>
        /// The Id attribute marks IdentyID as this record's identifier column. Because it is an
        /// int, Required accepts its default of 0.
        /// </summary>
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

        [DataField("BULASICI_HASTALIK_VAKA_TURU")]
        public string BulasiciHastalikVakaTuru
        {
            get { return _bulasicihastalikvakaturu; }
            set
            {
                if (_bulasicihastalikvakaturu != value)
                {
                    _bulasicihastalikvakaturu = value;
                    RaisePropertyChange("BulasiciHastalikVakaTuru", value);
                }
            }
        }

        /// <summary>
        /// IptalFlg uses EvetHayirInt while BirincilTani uses EvetHayir. They are separate enum
        /// types, so a value of one cannot be assigned to the other without a cast.
        /// </summary>
        [DataField("IPTAL_FLG")]
        public EvetHayirInt IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                if (_iptalflg != value)
                {
                    _iptalflg = value;
                    RaisePropertyChange("IptalFlg", value);
                }
            }
        }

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
        /// Teshisi is an auto-property with no change notification. Setting it does not change
        /// TeshisID, and setting TeshisID does not replace it.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "TESHIS_ID")]
        public Teshisler Teshisi { get; set; }
    }
}
