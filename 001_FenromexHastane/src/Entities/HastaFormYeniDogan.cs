/*
 * Maps a HASTA_FORM_YENI_DOGAN row keyed only by FormID, so there is one row per FormID. Setters
 * store values and raise change notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_FORM_YENI_DOGAN")]
    public class HastaFormYeniDogan : BaseEntity
    {
        private int _formid; 
        private int _kacincibebek; 
        private DateTime _dogumtarihi; 
        private Cinsiyet _cinsiyet; 

        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            set { _formid = value; RaisePropertyChange("FormID", value); }
        }

        /// <summary>
        /// KacinciBebek is an int with no range check, and Required cannot reject it because an int
        /// is never null.
        /// </summary>
        [DataField("KACINCI_BEBEK")]
        [Required]
        public int KacinciBebek
        {
            get { return _kacincibebek; }
            set { _kacincibebek = value; RaisePropertyChange("KacinciBebek", value); }
        }

        [DataField("DOGUM_TARIHI")]
        [Required]
        public DateTime DogumTarihi
        {
            get { return _dogumtarihi; }
            set { _dogumtarihi = value; RaisePropertyChange("DogumTarihi", value); }
        }

        /// <summary>
        /// Cinsiyet lacks Required and, as an enum, reads its zero value until assigned.
        /// </summary>
        [DataField("CINSIYET")]
        public Cinsiyet Cinsiyet
        {
            get { return _cinsiyet; }
            set { _cinsiyet = value; RaisePropertyChange("Cinsiyet", value); }
        }

    }
}
