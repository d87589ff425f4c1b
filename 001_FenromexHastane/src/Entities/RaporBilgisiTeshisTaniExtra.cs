/*
 * Maps one row of RAPOR_BILGISI_TESHIS_TANI_EXTRA onto an entity whose eleven column properties
 * each wrap a private field. Attributes on each property tell the DB layer which column it feeds,
 * which columns form the key and which relations to load. Every setter writes its field and calls
 * the base class's RaisePropertyChange only when the new value differs from the stored one, so
 * assigning the same value again raises nothing. Two reference properties let the DB layer attach
 * the matching Teshisler and IlacKullanimTeshisleri rows.
 */
using System;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("RAPOR_BILGISI_TESHIS_TANI_EXTRA")]
    public class RaporBilgisiTeshisTaniExtra : BaseEntity
    {
        #region Fields (11) 

        /// <summary>
        /// An unset DateTime field holds DateTime.MinValue and an unset int holds 0, so a new
        /// entity carries those values until a load or an assignment replaces them.
        /// </summary>
        private DateTime _baslangictarihi;
        private DateTime _bitistarihi;
        private int _doktorid;
        private int _id;
        private string _insertpc;
        private string _insertusername;
        private DateTime _inserttime;
        /// <summary>
        /// The setter compares this enum with !=, so a change is detected by the enum's underlying
        /// value.
        /// </summary>
        private EvetHayirInt _medulayagonderildi;
        private int _raporid;
        private int _taniid;
        private int _teshisid;

        #endregion Fields 


        #region Properties (11) 

        /// <summary>
        /// This is one of four properties marked PrimaryKey, with TaniID, TeshisID and ID, so the
        /// DB layer sees a four-column key. Required on an int always passes because an int is
        /// never null, so 0 is accepted.
        /// </summary>
        [PrimaryKey("RAPOR_ID"), Required]
        public int RaporID
        {
            get { return _raporid; }
            set
            {
                if (_raporid != value)
                {
                    _raporid = value;
                    // The name is passed as a string literal. Renaming the property without
                    // editing this literal makes listeners receive the old name.
                    RaisePropertyChange("RaporID", value);
                }
            }
        }

        [PrimaryKey("TANI_ID"), Required]
        public int TaniID
        {
            get { return _taniid; }
            set
            {
                if (_taniid != value)
                {
                    _taniid = value;
                    RaisePropertyChange("TaniID", value);
                }
            }
        }

        [PrimaryKey("TESHIS_ID"), Required]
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

        [DataField("BASLANGIC_TARIHI")]
        public DateTime BaslangicTarihi
        {
            get { return _baslangictarihi; }
            set
            {
                if (_baslangictarihi != value)
                {
                    _baslangictarihi = value;
                    RaisePropertyChange("BaslangicTarihi", value);
                }
            }
        }

        [DataField("BITIS_TARIHI")]
        public DateTime BitisTarihi
        {
            get { return _bitistarihi; }
            set
            {
                if (_bitistarihi != value)
                {
                    _bitistarihi = value;
                    RaisePropertyChange("BitisTarihi", value);
                }
            }
        }

        [DataField("MEDULAYA_GONDERILDI")]
        public EvetHayirInt MedulayaGonderildi
        {
            get { return _medulayagonderildi; }
            set
            {
                if (_medulayagonderildi != value)
                {
                    _medulayagonderildi = value;
                    RaisePropertyChange("MedulayaGonderildi", value);
                }
            }
        }

        /// <summary>
        /// String != compares text, so assigning an equal string held in a different instance
        /// raises no notification.
        /// </summary>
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

        [DataField("INSERT_USERNAME")]
        public string InsertUsername
        {
            get { return _insertusername; }
            set
            {
                if (_insertusername != value)
                {
                    _insertusername = value;
                    RaisePropertyChange("InsertUsername", value);
                }
            }
        }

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

        [DataField("DOKTOR_ID")]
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

        [PrimaryKey("ID"), Required]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("ID", value);
                }
            }
        }

        #endregion Properties 

        /// <summary>
        /// Loaded through the TANI_ID column, which holds the same value as TaniID. Unlike the
        /// column properties, the two relation properties are plain auto-properties, so setting
        /// them raises no change notification.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "TANI_ID")]
        public Teshisler Teshisler { get; set; }

        /// <summary>
        /// Joined on TESHIS_ID, the column behind TeshisID.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "TESHIS_ID")]
        public IlacKullanimTeshisleri IlacKullanimTeshisleri { get; set; }

    }
}
