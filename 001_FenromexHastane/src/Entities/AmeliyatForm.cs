/*
 * Maps one surgery form row: its own ID and the FORM_ID of the patient form it belongs to, plus
 * the note rows that share its AML_FORM_ID. Each setter stores the value first and then raises a
 * change event with the property name and the new value, even when the value is the same.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Surgery form of a patient form, with its notes.
    /// </summary>
    [DataTableName("AMELIYAT_FORM")]
    public class AmeliyatForm : BaseEntity
    {
        private int _amlformid;
        private int _formid;

        [Id("AML_FORM_ID")]
        public int AmlFormID { get { return _amlformid; } set { _amlformid = value; RaisePropertyChange("AmlFormID", value); } }
        [DataField("FORM_ID")]
        public int FormID { get { return _formid; } set { _formid = value; RaisePropertyChange("FormID", value); } }

        /// <summary>
        /// The list has no initializer, so it is null until something assigns it; code that reads
        /// the notes must allow for null as well as for an empty list.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "AML_FORM_ID")]
        public List<AmeliyatFormNot> AmeliyatFormNotlar { get; set; }
    }
}
