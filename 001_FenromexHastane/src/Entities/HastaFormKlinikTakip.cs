/*
 * Entity for one clinical follow-up note on a form, identified by the form and a date. Each setter
 * stores a new value and raises a property change only when the value differs from the current
 * one, so assigning an equal value notifies nobody.
 */
using System;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_FORM_KLINIK_TAKIP")]
    public class HastaFormKlinikTakip : BaseEntity
    {
        private int _formid;
        /// <summary>
        /// FormID and Tarih both carry PrimaryKey, so a row is identified by the pair, not by
        /// FormID alone.
        /// </summary>
        [PrimaryKey("FORM_ID")]
        [Required]
        public int FormID
        {
            get { return _formid; }
            set
            {
                if (_formid != value)
                {
                    _formid = value;
                    RaisePropertyChange("FormID", value);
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
        private string _aciklama;
        /// <summary>
        /// Required rejects a null Aciklama; as with the other setters, an unchanged assignment
        /// raises nothing.
        /// </summary>
        [DataField("ACIKLAMA"),Required]
        public string Aciklama
        {
            get { return _aciklama; }
            set
            {
                if (_aciklama != value)
                {
                    _aciklama = value;
                    RaisePropertyChange("Aciklama", value);
                }
            }
        }
    }
}
