/*
 * Maps SGK_ILAC_ETKIN_MADDE rows to an entity whose setters first compare the new value with the
 * stored one, and only then assign it and call RaisePropertyChange. Repeated assignments of an
 * equal value therefore produce no notification. Quantities and form are kept as strings, so this
 * class does no numeric parsing or range check.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("SGK_ILAC_ETKIN_MADDE")]
    public class SgkIlacEtkinMadde : BaseEntity
    {
        #region Fields

        private int _id;
        private string _kodu;
        private string _adi;
        private string _icerikmiktar;
        private string _form;
        private string _adetmiktar;
        private EvetHayirInt _iptalflg;

        #endregion //Fields


        #region Properties

        [Id("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("ID", value);
                }
            }
        }

        [DataField("KODU")]
        [Required]
        public string Kodu
        {
            get { return _kodu; }
            set
            {
                // String != compares contents, not references. Assigning an equal string built
                // elsewhere raises nothing, while going from null to "" counts as a change and
                // raises.
                if (_kodu != value)
                {
                    _kodu = value;
                    RaisePropertyChange("Kodu", value);
                }
            }
        }

        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set
            {
                if (_adi != value)
                {
                    _adi = value;
                    RaisePropertyChange("Adi", value);
                }
            }
        }

        /// <summary>
        /// IcerikMiktar and AdetMiktar are strings, so "10" and "10.0" differ and switching between
        /// them triggers a change.
        /// </summary>
        [DataField("ICERIK_MIKTAR")]
        public string IcerikMiktar
        {
            get { return _icerikmiktar; }
            set
            {
                if (_icerikmiktar != value)
                {
                    _icerikmiktar = value;
                    RaisePropertyChange("IcerikMiktar", value);
                }
            }
        }

        [DataField("FORM")]
        public string Form
        {
            get { return _form; }
            set
            {
                if (_form != value)
                {
                    _form = value;
                    RaisePropertyChange("Form", value);
                }
            }
        }

        [DataField("ADET_MIKTAR")]
        public string AdetMiktar
        {
            get { return _adetmiktar; }
            set
            {
                if (_adetmiktar != value)
                {
                    _adetmiktar = value;
                    RaisePropertyChange("AdetMiktar", value);
                }
            }
        }

        [DataField("IPTAL_FLG")]
        public EvetHayirInt IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                // Enum != compares underlying values, so only a different EvetHayirInt value gets
                // past this check.
                if (_iptalflg != value)
                {
                    _iptalflg = value;
                    RaisePropertyChange("IptalFlg", value);
                }
            }
        }

        #endregion //Properties

    }
}
