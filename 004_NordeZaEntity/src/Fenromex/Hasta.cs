/*
 * Maps one patient row of the HASTA table onto an entity. Each lower-case public field holds a
 * value, and its property maps it to the column named in its FieldSetting, such as ADI or TC_NO.
 * Getters return the field directly. Setters pass the value with the property's name to
 * Setting().NotifyPropertyChanged, so that name must match the property exactly. TamAdi and
 * ToString build a display name from the two name parts.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    /// <summary>
    /// A patient of the hospital program, read from its HASTA table; its key is HASTA_ID.
    /// </summary>
    [ClassSetting(false, "HASTA", true)]
    public class Hasta : EntityCustom
    {
        public long hASTA_ID;
        public string adi;
        public string soyadi;
        public string tCKimlikNo;
        public string babaAdi;
        public DateTime dogumTarihi;
        public string cinsiyet;
        public string sicilNo;

        [FieldSetting(true, true, "", "HASTA_ID", true)]
        public long HASTA_ID
        {
            get { return hASTA_ID; }
            set { Setting().NotifyPropertyChanged("HASTA_ID", value); }
        }

        [FieldSetting(true, false, "Hastanın Adını Boş Geçemezsiniz", "ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        [FieldSetting(true, false, "Hastanın Soyadını Boş Geçemezsiniz", "SOYADI")]
        public string Soyadi
        {
            get { return soyadi; }
            set { Setting().NotifyPropertyChanged("Soyadi", value); }
        }

        [FieldSetting(true, true, "", "TC_NO")]
        public string TCKimlikNo
        {
            get { return tCKimlikNo; }
            set { Setting().NotifyPropertyChanged("TCKimlikNo", value); }
        }

        [FieldSetting(true, true, "", "BABA_ADI")]
        public string BabaAdi
        {
            get { return babaAdi; }
            set { Setting().NotifyPropertyChanged("BabaAdi", value); }
        }

        [FieldSetting(true, true, "", "DOGUM_TARIHI")]
        public DateTime DogumTarihi
        {
            get { return dogumTarihi; }
            set { Setting().NotifyPropertyChanged("DogumTarihi", value); }
        }

        [FieldSetting(true, true, "", "CINSIYET")]
        public string Cinsiyet
        {
            get { return cinsiyet; }
            set { Setting().NotifyPropertyChanged("Cinsiyet", value); }
        }

        [FieldSetting(true, true, "", "SICIL_NO")]
        public string SicilNo
        {
            get { return sicilNo; }
            set { Setting().NotifyPropertyChanged("SicilNo", value); }
        }

        /// <summary>
        /// Joins the parts with one space: Adi "X" and Soyadi "Y" give "X Y". A null Soyadi
        /// concatenates as empty, which leaves "X " with a trailing space.
        /// </summary>
        public string TamAdi
        {
            get { return Adi + " " + Soyadi; }
        }

        /// <summary>
        /// Returns TamAdi, so any control that shows the object as text shows the full name.
        /// </summary>
        public override string ToString()
        {
            return TamAdi;
        }
    }
}
