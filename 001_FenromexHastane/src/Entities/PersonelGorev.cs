/*
 * Maps PERSONEL_GOREV rows to an entity with identity column GOREV_ID and a GOREV_ADI column. Each
 * setter stores the value and then calls RaisePropertyChange with the property name.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("PERSONEL_GOREV")]
    public class PersonelGorev : BaseEntity
    {
        private int _gorevid;
        private string _gorevadi;

        [Required]
        [Id("GOREV_ID")]
        public int GorevID
        {
            get { return _gorevid; }
            set
            {
                _gorevid = value;
                RaisePropertyChange("GorevID", value);
            }
        }

        /// <summary>
        /// Required fails when GorevAdi is null, empty or whitespace-only.
        /// </summary>
        [DataField("GOREV_ADI")]
        [Required]
        public string GorevAdi
        {
            get { return _gorevadi; }
            set
            {
                _gorevadi = value;
                RaisePropertyChange("GorevAdi", value);
            }
        }
    }
}
