/*
 * Maps HASTA_KABUL_SEKLI_DONUSME rows, each pairing an old and a new acceptance ID. Both columns
 * carry PrimaryKey, so a row is keyed by the pair rather than by a single ID.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;


namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_KABUL_SEKLI_DONUSME")]
    public class HastaKabulSekliDonusme : BaseEntity
    {
        #region Fields

        private int _eskikabulid;
        private int _yenikabulid;

        #endregion //Fields


        #region Properties

        [PrimaryKey("ESKI_KABUL_ID")]
        [Required]
        public int EskiKabulID
        {
            get { return _eskikabulid; }
            set
            {
                // Changing either ID changes the row's key, yet the setters still only store the
                // value and raise the change.
                _eskikabulid = value;
                RaisePropertyChange("EskiKabulID", value);
            }
        }

        [PrimaryKey("YENI_KABUL_ID")]
        [Required]
        public int YeniKabulID
        {
            get { return _yenikabulid; }
            set
            {
                _yenikabulid = value;
                RaisePropertyChange("YeniKabulID", value);
            }
        }

        #endregion //Properties

    }
}
