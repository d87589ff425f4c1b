/*
 * Maps an exit-reason row: its ID, its text, the discharge code held as an integer, and an
 * EvetHayir value stored in KESIN_CIKIS. Setters store the value and then raise a change event.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Reason an inpatient leaves the ward; TaburcuKodu is the discharge code sent to Medula.
    /// </summary>
    [DataTableName("CIKIS_NEDENLERI")]
    public class CikisNedenleri : BaseEntity
    {
        private int _cikisid;
        private string _aciklama;
        private int _taburcukodu;
        private EvetHayir _kesincikis;

        [Id("CIKIS_ID")]
        public int CikisID { get { return _cikisid; } set { _cikisid = value; RaisePropertyChange("CikisID", value); } }
        [DataField("ACIKLAMA")]
        public string Aciklama { get { return _aciklama; } set { _aciklama = value; RaisePropertyChange("Aciklama", value); } }
        /// <summary>
        /// An int, so a reason whose code was never set reads as 0 in memory rather than as
        /// missing; code that needs a real code cannot tell the two apart from this field alone.
        /// </summary>
        [DataField("TABURCU_KODU")]
        public int TaburcuKodu { get { return _taburcukodu; } set { _taburcukodu = value; RaisePropertyChange("TaburcuKodu", value); } }
        /// <summary>
        /// Uses the EvetHayir enum; Parametre uses the separate EvetHayirInt type, and moving a
        /// value between the two takes an explicit cast.
        /// </summary>
        [DataField("KESIN_CIKIS")]
        public EvetHayir KesinCikis { get { return _kesincikis; } set { _kesincikis = value; RaisePropertyChange("KesinCikis", value); } }
    }
}
