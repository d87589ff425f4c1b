/*
 * Maps one row of LAB_TUPLERI, keyed by TUP_ID. It holds the tube's name, sample type,
 * abbreviation, material, label, heading, order, two EvetHayir flags, a result duration and its
 * working group id. Every column property stores its field and then calls RaisePropertyChange with
 * the property name and the new value. CalismaGrubuID links each tube to a LabTupCalismaGrubu row
 * through the one navigation property at the end.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("LAB_TUPLERI")]
    public class LabTupu : BaseEntity
    {

        private int _tupid;

        private string _adi;

        private string _ornektipi;

        private string _kisaltma;

        private string _meteryal;

        private string _etiket;

        private string _baslik;

        private int _sira;

        private EvetHayir _kultur;

        private EvetHayir _iptalflg;

        private int _sonucsuresi;

        private int _calismagrubuid;

        /// <summary>
        /// The key uses Id, like LabTupCalismaGrubu. Required on this int always passes, so an
        /// unset TupID reads as 0.
        /// </summary>
        [Id("TUP_ID")]
        [Required]
        public int TupID
        {
            get { return _tupid; }
            set
            {
                _tupid = value;
                RaisePropertyChange("TupID", value);
            }
        }

        [Required]
        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        /// <summary>
        /// The descriptive columns are plain strings with no Required or length attribute, so null
        /// and empty values pass unchecked.
        /// </summary>
        [DataField("ORNEK_TIPI")]
        public string OrnekTipi
        {
            get { return _ornektipi; }
            set
            {
                _ornektipi = value;
                RaisePropertyChange("OrnekTipi", value);
            }
        }

        [DataField("KISALTMA")]
        public string Kisaltma
        {
            get { return _kisaltma; }
            set
            {
                _kisaltma = value;
                RaisePropertyChange("Kisaltma", value);
            }
        }

        /// <summary>
        /// The column and property are spelled Meteryal, and that spelling must match the table
        /// column exactly.
        /// </summary>
        [DataField("METERYAL")]
        public string Meteryal
        {
            get { return _meteryal; }
            set
            {
                _meteryal = value;
                RaisePropertyChange("Meteryal", value);
            }
        }

        [DataField("ETIKET")]
        public string Etiket
        {
            get { return _etiket; }
            set
            {
                _etiket = value;
                RaisePropertyChange("Etiket", value);
            }
        }

        [DataField("BASLIK")]
        public string Baslik
        {
            get { return _baslik; }
            set
            {
                _baslik = value;
                RaisePropertyChange("Baslik", value);
            }
        }

        /// <summary>
        /// Sira is an int that defaults to 0, so tubes whose order is never set all share 0.
        /// </summary>
        [DataField("SIRA")]
        public int Sira
        {
            get { return _sira; }
            set
            {
                _sira = value;
                RaisePropertyChange("Sira", value);
            }
        }

        /// <summary>
        /// Kultur and IptalFlg use EvetHayir, not the EvetHayirInt type used by IlacFormu and
        /// IlacUygulamaSekli.
        /// </summary>
        [DataField("KULTUR")]
        public EvetHayir Kultur
        {
            get { return _kultur; }
            set
            {
                _kultur = value;
                RaisePropertyChange("Kultur", value);
            }
        }

        [DataField("IPTAL_FLG")]
        public EvetHayir IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                _iptalflg = value;
                RaisePropertyChange("IptalFlg", value);
            }
        }

        /// <summary>
        /// SonucSuresi is a plain int that defaults to 0 when it isn't set.
        /// </summary>
        [DataField("SONUC_SURESI")]
        public int SonucSuresi
        {
            get { return _sonucsuresi; }
            set
            {
                _sonucsuresi = value;
                RaisePropertyChange("SonucSuresi", value);
            }
        }

        [DataField("CALISMA_GRUBU_ID")]
        public int CalismaGrubuID
        {
            get { return _calismagrubuid; }
            set
            {
                _calismagrubuid = value;
                RaisePropertyChange("CalismaGrubuID", value);
            }
        }
        /// <summary>
        /// This relation asks for a Left join, while the other relations in these entities ask for
        /// Inner joins. A tube whose CALISMA_GRUBU_ID matches no group can still be returned.
        /// </summary>
        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "CALISMA_GRUBU_ID")]
        public LabTupCalismaGrubu LabTupCalismaGrubu { get; set; }
    }
}
