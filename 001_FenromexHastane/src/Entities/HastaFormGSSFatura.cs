/*
 * Maps one row of HASTA_FORM_GSS_FATURA onto a BaseEntity subclass keyed by FORM_ID, the same
 * column HastaForm uses for its HasOne HastaFormGSSFatura relation. Each setter stores its field
 * and then calls RaisePropertyChange, even when the value is unchanged.
 */
using System;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{

    [DataTableName("HASTA_FORM_GSS_FATURA")]
    public class HastaFormGSSFatura : BaseEntity
    {
        private int _formid;
        /// <summary>
        /// Marked PrimaryKey, whereas HastaForm marks the same FORM_ID column with Id.
        /// </summary>
        [PrimaryKey("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            set { _formid = value; RaisePropertyChange("FormID", value); }
        }



        private string _gssteslimno;
        [DataField("GSS_TESLIM_NO")]
        public string GssTeslimNo
        {
            get { return _gssteslimno; }
            set { _gssteslimno = value; RaisePropertyChange("GssTeslimNo", value); }
        }



        private decimal _gsstoplamtutar;
        [DataField("GSS_TOPLAM_TUTAR")]
        public decimal GssToplamTutar
        {
            get { return _gsstoplamtutar; }
            set { _gsstoplamtutar = value; RaisePropertyChange("GssToplamTutar", value); }
        }



        /// <summary>
        /// The only Required property in this class. As a non-nullable DateTime, DateTime.MinValue
        /// still satisfies it.
        /// </summary>
        private DateTime _tarih;
        [DataField("TARIH")]
        [Required]
        public DateTime Tarih
        {
            get { return _tarih; }
            set { _tarih = value; RaisePropertyChange("Tarih", value); }
        }



        private string _username;
        [DataField("USERNAME")]
        public string UserName
        {
            get { return _username; }
            set { _username = value; RaisePropertyChange("UserName", value); }
        }



        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime _faturakayittarihi;
        [DataField("FATURA_KAYIT_TARIHI")]
        public DateTime FaturaKayitTarihi
        {
            get { return _faturakayittarihi; }
            set { _faturakayittarihi = value; RaisePropertyChange("FaturaKayitTarihi", value); }
        }
    }
}
