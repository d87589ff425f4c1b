/*
 * Maps an incision type by its ID and name, and carries the tariff multiplier rows that share its
 * KESI_TIP_ID. AmeliyatFormAmeliyat points here through its own KesiTipID column.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Incision type of an operation; each tariff gives it a price multiplier (TARIFE_KESITIP_CARPAN).
    /// </summary>
    [DataTableName("AMELIYAT_KESI_TIP")]
    public class AmeliyatKesiTip : BaseEntity
    {
        private int _kesitipid;
        private string _adi;

        [Id("KESI_TIP_ID")]
        public int KesiTipID { get { return _kesitipid; } set { _kesitipid = value; RaisePropertyChange("KesiTipID", value); } }
        [DataField("ADI")]
        public string Adi { get { return _adi; } set { _adi = value; RaisePropertyChange("Adi", value); } }

        /// <summary>
        /// No initializer, so this is null until assigned; nothing in this class limits how many
        /// multiplier rows one incision type may have.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "KESI_TIP_ID")]
        public List<TarifeKesiTipCarpan> TarifeKesiTipCarpanlar { get; set; }
    }
}
