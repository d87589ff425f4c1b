/*
 * Maps one diagnosis entry of a MutadDisi report. The composite key spans FORM_ID, TIP and
 * TANI_ID, each setter skips RaisePropertyChange when the value is unchanged, and a Teshisler
 * navigation is bound through TANI_ID.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_FORM_SEVK_MUTAD_DISI_TANISI")]
    public class HastaFormSevkMutadDisiTanisi : BaseEntity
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
        /// One of three key columns. Required rejects a null, empty or whitespace Tip, so a row
        /// cannot be keyed on a blank type. The same TaniId may appear once per Tip on a form.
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
