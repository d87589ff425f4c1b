/*
 * Maps one row of LAB_TUP_CALISMA_GRUBU: an id, a required name and the id of the responsible
 * staff member. That staff id is resolved to a Personel row through the SorumluPersonel relation.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("LAB_TUP_CALISMA_GRUBU")]
    public class LabTupCalismaGrubu : BaseEntity
    {

        private int _id;

        private string _adi;

        private int _sorumlupersonelid;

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

        [DataField("ADI")]
        [Required]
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
        /// This column is a plain int, so when it isn't set it is 0.
        /// </summary>
        [DataField("SORUMLU_PERSONEL_ID")]
        public int SorumluPersonelID
        {
            get { return _sorumlupersonelid; }
            set
            {
                _sorumlupersonelid = value;
                RaisePropertyChange("SorumluPersonelID", value);
            }
        }

        /// <summary>
        /// This relation asks for an Inner join on SORUMLU_PERSONEL_ID. LabTupu joins to this class
        /// through a Left join instead.
        /// </summary>
        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "SORUMLU_PERSONEL_ID")]
        public Personel SorumluPersonel { get; set; }
    }
}
