/*
 * Maps PERSONEL_GRUP rows to an entity with identity column GRUP_ID and a GRUP_ADI column. Its
 * setters follow the same store-then-RaisePropertyChange shape.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("PERSONEL_GRUP")]
    public class PersonelGrup : BaseEntity
    {
        private int _grupid;
        private string _grupadi;

        /// <summary>
        /// Personel.GrupID uses the same GRUP_ID column name but has no Relation attribute pointing
        /// to this class.
        /// </summary>
        [Id("GRUP_ID")]
        [Required]
        public int GrupID
        {
            get { return _grupid; }
            set
            {
                _grupid = value;
                RaisePropertyChange("GrupID", value);
            }
        }

        [DataField("GRUP_ADI")]
        [Required]
        public string GrupAdi
        {
            get { return _grupadi; }
            set
            {
                _grupadi = value;
                RaisePropertyChange("GrupAdi", value);
            }
        }
    }
}
