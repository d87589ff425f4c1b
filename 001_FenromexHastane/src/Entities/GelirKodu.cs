/*
 * Maps rows of GELIR_KODLARI into an entity with five properties. Each is backed by a private
 * field and reports every assignment, including a repeat of the same value, through
 * RaisePropertyChange.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("GELIR_KODLARI")]
    public class GelirKodu : BaseEntity
    {
        #region Fields

        private int _id;
        private string _kod;
        private string _aciklama;
        private GelirKoduTip _tip;
        private EvetHayirInt _iptalflg;

        #endregion //Fields


        #region Properties

        /// <summary>
        /// The key is marked with the Id attribute rather than PrimaryKey. Because an int is never
        /// null, [Required] lets an unassigned 0 through.
        /// </summary>
        [Id("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        [DataField("KOD")]
        public string Kod
        {
            get { return _kod; }
            set
            {
                _kod = value;
                RaisePropertyChange("Kod", value);
            }
        }

        [DataField("ACIKLAMA")]
        public string Aciklama
        {
            get { return _aciklama; }
            set
            {
                _aciklama = value;
                RaisePropertyChange("Aciklama", value);
            }
        }

        /// <summary>
        /// The TIP column surfaces as GelirKoduTip. A number with no named member still fits, since
        /// a C# enum field can hold any value of its underlying type.
        /// </summary>
        [DataField("TIP")]
        public GelirKoduTip Tip
        {
            get { return _tip; }
            set
            {
                _tip = value;
                RaisePropertyChange("Tip", value);
            }
        }

        [DataField("IPTAL_FLG")]
        public EvetHayirInt IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                _iptalflg = value;
                RaisePropertyChange("IptalFlg", value);
            }
        }

        #endregion //Properties

    }
}
