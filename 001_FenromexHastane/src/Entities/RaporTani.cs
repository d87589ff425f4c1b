/*
 * Maps RAPOR_TANI rows to an entity keyed by the three columns RAPOR_ID, TANI_ID and TIP, with
 * optional ACIKLAMA text and a Teshisler row loaded through TANI_ID. Setters raise a change
 * notification only when the value actually changes.
 */
namespace Fenromex.Hastane.Entities
{
    using Fenromex.DBLayer.Attributes;
    using System.ComponentModel.DataAnnotations;
    using Fenromex.Helper;

    [DataTableName("RAPOR_TANI")]
    public class RaporTani : BaseEntity
    {
        #region Fields (4) 

        private string _aciklama;
        private int _raporid;
        private int _taniid;
        private string _tip;

        #endregion Fields 


        #region Properties (4) 

        [Required, PrimaryKey("RAPOR_ID")]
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

        [Required, PrimaryKey("TANI_ID")]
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

        /// <summary>
        /// This is the only string key column. Required rejects null and, by default, an empty
        /// string, while an int key left at 0 still passes.
        /// </summary>
        [Required, PrimaryKey("TIP")]
        public string Tip
        {
            get { return _tip; }
            set
            {
                if (_tip != value)
                {
                    _tip = value;
                    RaisePropertyChange("Tip", value);
                }
            }
        }

        [DataField("ACIKLAMA")]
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

        #endregion Properties 

        /// <summary>
        /// A plain auto-property filled from TANI_ID; setting it raises no notification and leaves
        /// TaniID untouched.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns="TANI_ID")]
        public Teshisler Teshisler { get; set; }
    }
}
