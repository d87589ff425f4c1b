/*
 * Entity pairing a staff member, by PersonelId, with a TurId for a span running from BaslamaTarihi
 * to CikisTarihi, with the Personel record attached through the same PERSONEL_ID column. Each
 * scalar setter writes its field and raises a property change only when the value actually
 * changes.
 */
using System;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("RAPOR_ONAYLAYAN_PERSONEL")]
    public class RaporOnaylayanPersonel : BaseEntity
    {
        private int _id;
        /// <summary>
        /// Id marks the ID column as this row's own key; the remaining scalar columns carry
        /// DataField only.
        /// </summary>
        [Id("ID")]
        [Required]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("Id", value);
                }
            }
        }

        private int _personelid;
        [DataField("PERSONEL_ID")]
        [Required]
        public int PersonelId
        {
            get { return _personelid; }
            set
            {
                if (_personelid != value)
                {
                    _personelid = value;
                    RaisePropertyChange("PersonelId", value);
                }
            }
        }
        private int _turid;
        [DataField("TUR_ID")]
        [Required]
        public int TurId
        {
            get { return _turid; }
            set
            {
                if (_turid != value)
                {
                    _turid = value;
                    RaisePropertyChange("TurId", value);
                }
            }
        }
        private DateTime _baslamatarihi;
        [DataField("BASLAMA_TARIHI")]
        [Required]
        public DateTime BaslamaTarihi
        {
            get { return _baslamatarihi; }
            set
            {
                if (_baslamatarihi != value)
                {
                    _baslamatarihi = value;
                    RaisePropertyChange("BaslamaTarihi", value);
                }
            }
        }
        private DateTime _cikistarihi;
        /// <summary>
        /// Not Required, and DateTime cannot be null, so a CikisTarihi that was never set reads as
        /// DateTime.MinValue.
        /// </summary>
        [DataField("CIKIS_TARIHI")]
        public DateTime CikisTarihi
        {
            get { return _cikistarihi; }
            set
            {
                if (_cikistarihi != value)
                {
                    _cikistarihi = value;
                    RaisePropertyChange("CikisTarihi", value);
                }
            }
        }

        /// <summary>
        /// Uses PERSONEL_ID just like PersonelId, but it is a plain auto-property: setting it
        /// raises no property change and leaves PersonelId untouched, so the two are kept in step
        /// only by whoever assigns them.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "PERSONEL_ID")]
        public Personel Personel { get; set; }
    }
}
