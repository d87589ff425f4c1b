/*
 * Entity giving a GunlukMaxMuayeneSayisi for a SozlesmeId and BransKodu pair. Every setter updates
 * its field and raises a property change only when the value really changes.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("SOZLESME_BRANS_BAZINDAN_GUNLUK_MAX_MUAYENE_SAYISI")]
    public class SozlesmeBransBazindanGunlukMaxMuayeneSayisi : BaseEntity
    {
        /// <summary>
        /// Unlike the doctor-based limit table, no property here carries Id or PrimaryKey; all
        /// three are plain DataField columns.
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

        /// <summary>
        /// Held as an int code and compared by value, so reassigning the same code raises no
        /// change.
        /// </summary>
        private int _branskodu;
        [DataField("BRANS_KODU")]
        [Required]
        public int BransKodu
        {
            get { return _branskodu; }
            set
            {
                if (_branskodu != value)
                {
                    _branskodu = value;
                    RaisePropertyChange("BransKodu", value);
                }
            }
        }

        /// <summary>
        /// An int cannot be null, so a limit that was never assigned reads as 0.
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
