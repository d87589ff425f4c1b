/*
 * Maps one HASTA_FORM_MEDULA_SEVK_BILGISI row keyed by FormID, holding four Required string
 * members. Each setter stores the value and raises a change notification by property name.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_FORM_MEDULA_SEVK_BILGISI")]
    public class HastaFormMedulaSevkBilgisi : BaseEntity
    {
        private int _formid; 
        private string _sevkedilenbranskodu; 
        private string _sevkedentesiskodu; 
        private string _sevkedilmetarihi; 
        private string _takipno; 

        [PrimaryKey("FORM_ID")]
        [Required]
        public int FormID
        {
            get { return _formid; }
            set { _formid = value; RaisePropertyChange("FormID", value); }
        }

        /// <summary>
        /// Column names here are camelCase strings, unlike the upper-case names on the other
        /// tables, and the mapping uses them exactly as written.
        /// </summary>
        [DataField("sevkEdilenBransKodu")]
        [Required]
        public string SevkEdilenBransKodu
        {
            get { return _sevkedilenbranskodu; }
            set { _sevkedilenbranskodu = value; RaisePropertyChange("SevkEdilenBransKodu", value); }
        }

        [DataField("sevkEdenTesisKodu")]
        [Required]
        public string SevkEdenTesisKodu
        {
            get { return _sevkedentesiskodu; }
            set { _sevkedentesiskodu = value; RaisePropertyChange("SevkEdenTesisKodu", value); }
        }

        /// <summary>
        /// SevkEdilmeTarihi is stored as a string, so this class does no date parsing or format
        /// check, and Required rejects only null or blank text.
        /// </summary>
        [DataField("sevkEdilmeTarihi")]
        [Required]
        public string SevkEdilmeTarihi
        {
            get { return _sevkedilmetarihi; }
            set { _sevkedilmetarihi = value; RaisePropertyChange("SevkEdilmeTarihi", value); }
        }

        [DataField("takipNo")]
        [Required]
        public string TakipNo
        {
            get { return _takipno; }
            set { _takipno = value; RaisePropertyChange("TakipNo", value); }
        }

    }
}
