/*
 * Maps RAPOR_DOKTOR rows, each holding a report id, a personnel id, a RaporDoktorTipi value and
 * insert audit columns. Every setter stores the value and raises a change notification only when
 * it differs from the current one. The Personel property lets the DB layer attach the row named by
 * PERSONEL_ID.
 */
using System;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("RAPOR_DOKTOR")]
    public class RaporDoktor : BaseEntity
    {
        #region Fields (7) 

        private int _doktorid;
        private RaporDoktorTipi _doktortipi;
        private string _insertpc;
        private DateTime _inserttime;
        private string _insertuser;
        private int _personelid;
        private int _raporid;

        #endregion Fields 


        #region Properties (8) 

        /// <summary>
        /// Marked Id rather than PrimaryKey, unlike the key columns of the other report entities
        /// here. DOKTOR_ID alone identifies a row, and RAPOR_ID is an ordinary required column.
        /// </summary>
        [Required, Id("DOKTOR_ID")]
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


        /// <summary>
        /// Required on an int always passes because an int cannot be null, so an unset RaporID of 0
        /// is not rejected by that attribute.
        /// </summary>
        [Required, DataField("RAPOR_ID")]
        public int RaporID
        {
            get { return _raporid; }
            set
            {
                if (_raporid != value)
                {
                    _raporid = value;
                    RaisePropertyChange("RaporID", value);
                }
            }
        }

        [DataField("PERSONEL_ID"), Required]
        public int PersonelID
        {
            get { return _personelid; }
            set
            {
                if (_personelid != value)
                {
                    _personelid = value;
                    RaisePropertyChange("PersonelID", value);
                }
            }
        }

        /// <summary>
        /// The enum is compared by value, so assigning the current DoktorTipi raises nothing.
        /// </summary>
        [DataField("DOKTOR_TIPI")]
        public RaporDoktorTipi DoktorTipi
        {
            get { return _doktortipi; }
            set
            {
                if (_doktortipi != value)
                {
                    _doktortipi = value;
                    RaisePropertyChange("DoktorTipi", value);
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
        /// The column is INSERT_USER here, while RaporBilgisiTeshisTaniExtra maps its user column
        /// to INSERT_USERNAME, so the name cannot be copied between these entities.
        /// </summary>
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

        #endregion Properties 

        /// <summary>
        /// This is a plain auto-property: assigning it raises no notification and does not change
        /// PersonelID.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "PERSONEL_ID")]
        public Personel Personel { get; set; }
    }
}
