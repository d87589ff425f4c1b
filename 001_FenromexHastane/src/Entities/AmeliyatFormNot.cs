/*
 * Maps one surgeon note on a surgery form. The surgery form and the operator together identify the
 * note, so each operator has at most one note row per form. AmeliyatForm reaches these rows
 * through its AML_FORM_ID relation.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// A surgeon's note on a surgery form.
    /// </summary>
    [DataTableName("AMELIYAT_FORM_NOT")]
    public class AmeliyatFormNot : BaseEntity
    {
        private int _amlformid;
        private int _operatorid;
        private string _ameliyatnot;

        [PrimaryKey("AML_FORM_ID")]
        public int AmlFormID { get { return _amlformid; } set { _amlformid = value; RaisePropertyChange("AmlFormID", value); } }
        [PrimaryKey("OPERATOR_ID")]
        public int OperatorID { get { return _operatorid; } set { _operatorid = value; RaisePropertyChange("OperatorID", value); } }
        /// <summary>
        /// Free text with no length or null check in this class; an unset note stays null.
        /// </summary>
        [DataField("AMELIYAT_NOT")]
        public string AmeliyatNot { get { return _ameliyatnot; } set { _ameliyatnot = value; RaisePropertyChange("AmeliyatNot", value); } }
    }
}
