/*
 * Holds one row of ILAC_KULLANIM_TESHISLERI, keyed by an ID column, with an int TESHIS_KOD, an
 * ACIKLAMA text, and a BASLAMA_TARIH and BITIS_TARIH pair. Each setter stores the value and raises
 * a change only when the value differs.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.Xml.Serialization;

namespace Fenromex.Hastane.Entities
{
    [
        DataTableName("ILAC_KULLANIM_TESHISLERI")
    ]
    public class IlacKullanimTeshisleri:BaseEntity
    {
        private int _id;
        [Required]
        [Id("ID")]
        public int ID
        {
            get { return _id; }
            set 
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("ID", value);
                }
            }
        }

        /// <summary>
        /// TESHIS_KOD is an int here, so a code with leading zeros or letters cannot be held as
        /// written, and 0 is the value before any assignment.
        /// </summary>
        private int _teshiskod;
        [DataField("TESHIS_KOD"), Required]
        public int TeshisKod
        {
            get { return _teshiskod; }
            set 
            {
                if (_teshiskod != value)
                {
                    _teshiskod = value;
                    RaisePropertyChange("TeshisKod", value);
                }
            }
        }

        private string _aciklama;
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

        private DateTime _baslamatarih;
        [DataField("BASLAMA_TARIH")]
        public DateTime BaslamaTarih
        {
            get { return _baslamatarih; }
            set 
            {
                // A DateTime left unset reads as DateTime.MinValue, so a caller cannot tell an
                // unset start from one set to that value.
                if (_baslamatarih != value)
                {
                    _baslamatarih = value;
                    RaisePropertyChange("BaslamaTarih", value);
                }
            }
        }

        /// <summary>
        /// Each date is compared and stored on its own, so an end date earlier than the start date
        /// is accepted here.
        /// </summary>
        private DateTime _bitistarih;
        [DataField("BITIS_TARIH")]
        public DateTime BitisTarih
        {
            get { return _bitistarih; }
            set 
            {
                if (_bitistarih != value)
                {
                    _bitistarih = value;
                    RaisePropertyChange("BitisTarih", value);
                }
            }
        }
    }
}
