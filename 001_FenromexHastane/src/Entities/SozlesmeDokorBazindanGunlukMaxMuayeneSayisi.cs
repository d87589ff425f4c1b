/*
 * Entity giving a daily examination limit for a contract, a doctor and a day of the week, with its
 * own ID column. Every setter writes its field and raises a property change only when the value
 * differs from the stored one; the ids are bare ints, with no Relation attribute linking them to
 * other entities.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("SOZLESME_DOKOR_BAZINDAN_GUNLUK_MAX_MUAYENE_SAYISI")]
    public class SozlesmeDokorBazindanGunlukMaxMuayeneSayisi : BaseEntity
    {
        private int _id;
        /// <summary>
        /// This table has its own ID key column, whereas the branch-based limit table has none.
        /// </summary>
        [Id("ID")]
        [Required]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("Id", value);
                }
            }
        }
         

        /// <summary>
        /// SozlesmeId and DoktorId refer to other records by int only; nothing in this class loads
        /// or checks those records.
        /// </summary>
        private int _sozlesmeid;
        [Required]
        [DataField("SOZLESME_ID")]
        public int SozlesmeId
        {
            get { return _sozlesmeid; }
            set
            {
                if (_sozlesmeid != value)
                {
                    _sozlesmeid = value;
                    RaisePropertyChange("SozlesmeId", value);
                }
            }
        }

        private int _doktorid;
        [DataField("DOKTOR_ID")]
        [Required]
        public int DoktorId
        {
            get { return _doktorid; }
            set
            {
                if (_doktorid != value)
                {
                    _doktorid = value;
                    RaisePropertyChange("DoktorId", value);
                }
            }
        }

        /// <summary>
        /// Stored as a plain int; the code fixes no numbering of the days and checks no range.
        /// </summary>
        private int _haftaningunu;
        [DataField("HAFTANIN_GUNU")]
        [Required]
        public int HaftaninGunu
        {
            get { return _haftaningunu; }
            set
            {
                if (_haftaningunu != value)
                {
                    _haftaningunu = value;
                    RaisePropertyChange("HaftaninGunu", value);
                }
            }
        }

        /// <summary>
        /// An int cannot be null, so a limit that was never set reads as 0.
        /// </summary>
        private int _gunlukmaxmuayenesayisi;
        [Required]
        [DataField("GUNLUK_MAX_MUAYENE_SAYISI")]
        public int GunlukMaxMuayeneSayisi
        {
            get { return _gunlukmaxmuayenesayisi; }
            set
            {
                if (_gunlukmaxmuayenesayisi != value)
                {
                    _gunlukmaxmuayenesayisi = value;
                    RaisePropertyChange("GunlukMaxMuayeneSayisi", value);
                }
            }
        }
    }
}
