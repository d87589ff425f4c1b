using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Imaging device type (modality) of a service; Hizmet.CEKIM_CIHAZ_TIP points at TIP.
    /// </summary>
    [DataTableName("CIHAZ_MODALTY_TIP")]
    public class CihazModaltyTip : BaseEntity
    {
        private int _tip;
        private string _adi;

        [Id("TIP")]
        public int Tip { get { return _tip; } set { _tip = value; RaisePropertyChange("Tip", value); } }
        [DataField("ADI")]
        public string Adi { get { return _adi; } set { _adi = value; RaisePropertyChange("Adi", value); } }
    }
}
