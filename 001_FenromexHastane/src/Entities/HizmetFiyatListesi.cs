/*
 * Maps one row of the HIZMET_FIYAT_LISTESI table to an object. Each column value sits in a private
 * field behind a property, and each setter stores the value and then passes the property's name
 * and the new value to RaisePropertyChange. The navigation property links this row's ID to the
 * FIYAT_LISTE_ID column, which the item entity exposes as FiyatListeID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HIZMET_FIYAT_LISTESI")]
    public class HizmetFiyatListesi : BaseEntity
    {

        private int _id;

        private DateTime _inserttime;

        private string _insertuser;

        private string _adi;

        [Required]
        [PrimaryKey("ID")]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                // The property name is a hand-written string, so renaming the property means
                // editing this literal as well. The call runs even when the new value equals the
                // old one.
                RaisePropertyChange("ID", value);
            }
        }

        [DataField("INSERT_TIME")]
        public DateTime InsertTime
        {
            get { return _inserttime; }
            set
            {
                _inserttime = value;
                RaisePropertyChange("InsertTime", value);
            }
        }

        [DataField("INSERT_USER")]
        public string InsertUser
        {
            get { return _insertuser; }
            set
            {
                _insertuser = value;
                RaisePropertyChange("InsertUser", value);
            }
        }

        [DataField("ADI")]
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
        /// This is a plain auto-property, so assigning it raises no change notification, unlike the
        /// column-backed properties above.
        /// </summary>
        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns="ID", RelatedColumns="FIYAT_LISTE_ID")]
        public HizmetFiyatListesiItem HizmetFiyatListesiItem { get; set; }

    }
}
