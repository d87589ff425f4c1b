/*
 * Maps one diagnosis entry on a referral acceptance form. The entry is keyed by the three columns
 * FORM_ID, TIP and TANI_ID, each setter guards against an equal value before calling
 * RaisePropertyChange, and a Teshisler navigation is reached through TANI_ID.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_FORM_SEVK_KABUL_TANISI")]
    public class HastaFormSevkKabulTanisi : BaseEntity
    {
        private int _formid;
        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            set
            {
                if (_formid == value) return;
                _formid = value;
                RaisePropertyChange("FormID", value);
            }
        }

        private string _tip;
        /// <summary>
        /// Part of the composite key. Required rejects null, empty or whitespace strings by
        /// default, so Tip must hold text. One form can list the same TaniId under different Tip
        /// values.
        /// </summary>
        [PrimaryKey("TIP")]
        [Required]
        public string Tip
        {
            get { return _tip; }
            set
            {
                if (_tip == value) return;
                _tip = value;
                RaisePropertyChange("Tip", value);
            }
        }

        private int _taniid;
        [Required]
        [PrimaryKey("TANI_ID")]
        public int TaniId
        {
            get { return _taniid; }
            set
            {
                if (_taniid == value) return;
                _taniid = value;
                RaisePropertyChange("TaniId", value);
            }
        }

        [Relation(Fenromex.DBLayer.Attributes.RelationType.BelongsToOne, RelationColumns = "TANI_ID")]
        public Entities.Teshisler Teshisler
        {
            get;
            set;
        }


    }
}
