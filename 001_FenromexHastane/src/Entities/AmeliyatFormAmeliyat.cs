/*
 * Maps one operation line of a surgery form, identified by the surgery form and the item together,
 * with the operator, incision type and risk factor recorded for it. KesiTipID is both a stored
 * column and the join column that attaches the matching AmeliyatKesiTip, whose own Id column is
 * KESI_TIP_ID. Every setter writes its field and then raises a change event, repeated values
 * included.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// One operation of a surgery form, tied to the form item (AML_ITEM_ID) it is billed as.
    /// Kesi type and risk factor change the item's price.
    /// </summary>
    [DataTableName("AMELIYAT_FORM_AMELIYAT")]
    public class AmeliyatFormAmeliyat : BaseEntity
    {
        private int _amlformid;
        private int _formid;
        private int _amlitemid;
        private int _operatorid;
        private int _kesitipid;
        private int _riskfaktoru;

        /// <summary>
        /// AML_FORM_ID and AML_ITEM_ID are both marked as key columns, so it takes the pair to
        /// identify a row; the same item can appear on different forms, but not twice on one form.
        /// </summary>
        [PrimaryKey("AML_FORM_ID")]
        public int AmlFormID { get { return _amlformid; } set { _amlformid = value; RaisePropertyChange("AmlFormID", value); } }
        [DataField("FORM_ID")]
        public int FormID { get { return _formid; } set { _formid = value; RaisePropertyChange("FormID", value); } }
        [PrimaryKey("AML_ITEM_ID")]
        public int AmlItemID { get { return _amlitemid; } set { _amlitemid = value; RaisePropertyChange("AmlItemID", value); } }
        [DataField("OPERATOR_ID")]
        public int OperatorID { get { return _operatorid; } set { _operatorid = value; RaisePropertyChange("OperatorID", value); } }
        /// <summary>
        /// Stored as a plain int; an unset value reads as 0 in memory, the int default.
        /// </summary>
        [DataField("KESI_TIP_ID")]
        public int KesiTipID { get { return _kesitipid; } set { _kesitipid = value; RaisePropertyChange("KesiTipID", value); } }
        /// <summary>
        /// Kept as an int with no range check here; whatever integer is assigned is stored as
        /// given.
        /// </summary>
        [DataField("RISK_FAKTORU")]
        public int RiskFaktoru { get { return _riskfaktoru; } set { _riskfaktoru = value; RaisePropertyChange("RiskFaktoru", value); } }

        /// <summary>
        /// Null unless assigned. Changing KesiTipID does not update an already loaded
        /// AmeliyatKesiTip, so the two can disagree until the relation is loaded again.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "KESI_TIP_ID")]
        public AmeliyatKesiTip AmeliyatKesiTip { get; set; }
    }
}
