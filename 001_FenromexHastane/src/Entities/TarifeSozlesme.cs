/*
 * Entity assigning a tariff to a contract on a given date, keyed by the contract, the tariff and
 * the date together. Its scalar setters raise a property change only when the value really
 * changes.
 */
using System;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("TARIFE_SOZLESME")]
    public class TarifeSozlesme : BaseEntity
    {
        /// <summary>
        /// Loaded through TARIFE_ID, the same column as the TarifeID key. It is a plain
        /// auto-property, so setting it raises nothing and leaves TarifeID as it is.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "TARIFE_ID")]
        public Tarife Tarife { get; set; }

        private int _sozlesmeid;
        /// <summary>
        /// Three PrimaryKey columns, so one contract may list the same tariff under different Tarih
        /// values.
        /// </summary>
        [PrimaryKey("SOZLESME_ID")]
        [Required]
        public int SozlesmeID
        {
            get { return _sozlesmeid; }
            set
            {
                if (_sozlesmeid != value)
                {
                    _sozlesmeid = value;
                    RaisePropertyChange("SozlesmeID", value);
                }
            }
        }
        private int _tarifeid;
        [PrimaryKey("TARIFE_ID")]
        [Required]
        public int TarifeID
        {
            get { return _tarifeid; }
            set
            {
                if (_tarifeid != value)
                {
                    _tarifeid = value;
                    RaisePropertyChange("TarifeID", value);
                }
            }
        }

        private DateTime _tarih;
        [PrimaryKey("TARIH")]
        [Required]
        public DateTime Tarih
        {
            get { return _tarih; }
            set
            {
                if (_tarih != value)
                {
                    _tarih = value;
                    RaisePropertyChange("Tarih", value);
                }
            }
        }
    }
}
