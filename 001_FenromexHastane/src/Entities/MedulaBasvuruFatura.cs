/*
 * Maps one row of the MEDULA_BASVURU_FATURA table, keyed by the FATURA_BASVURU_ID column. Its
 * setters follow the same rule: they store a value and call RaisePropertyChange only when the
 * value changes.
 */
using Fenromex.DBLayer.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("MEDULA_BASVURU_FATURA")]
    public class MedulaBasvuruFatura : BaseEntity
    {
        private int _faturabasvuruid;
        private string _basvuruno;
        private DateTime _tarih;
        private int _basaridurumu;
        private decimal _ilaveucret;
        [Required]
        [Id("FATURA_BASVURU_ID")]
        public int FaturaBasvuruId
        {
            get { return _faturabasvuruid; }
            set { if (_faturabasvuruid != value) { _faturabasvuruid = value; RaisePropertyChange("FaturaBasvuruId", value); } }
        }
        [DataField("BASVURU_NO")]
        [Required]
        public string BasvuruNo
        {
            get { return _basvuruno; }
            // Required is only metadata; this setter accepts null or empty strings and stores them
            // like any other value.
            set { if (_basvuruno != value) { _basvuruno = value; RaisePropertyChange("BasvuruNo", value); } }
        }
        [Required]
        [DataField("TARIH")]
        public DateTime Tarih
        {
            get { return _tarih; }
            set { if (_tarih != value) { _tarih = value; RaisePropertyChange("Tarih", value); } }
        }
        [DataField("BASARIDURUMU")]
        public int Basaridurumu
        {
            get { return _basaridurumu; }
            // No range check is applied, so any int is stored, and the field stays 0 until it is
            // set.
            set { if (_basaridurumu != value) { _basaridurumu = value; RaisePropertyChange("Basaridurumu", value); } }
        }
        [DataField("ILAVE_UCRET")]
        public decimal IlaveUcret
        {
            get { return _ilaveucret; }
            // Decimal != compares numeric value and ignores scale, so assigning 1.00m over 1.0m
            // raises nothing and 1.0m stays stored.
            set { if (_ilaveucret != value) { _ilaveucret = value; RaisePropertyChange("IlaveUcret", value); } }
        }
    }
}
