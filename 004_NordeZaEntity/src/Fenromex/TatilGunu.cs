/*
 * Holds a named holiday span with start and end DateTime values and a free-text note.
 * IzinGunSayisi is derived from the gap between the two dates.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true,"",true, false)]
    public class TatilGunu : Core.Model.Entity
    {

        #region Temel Entity Özellikleri
        public string adi;
        [FieldSetting(true, false, "Tatilin Adını Belirtiniz", "")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        public DateTime baslamaTarihi;
        [FieldSetting(true, false, "Tatil Başlama Tarihini Belirtiniz", "")]
        public DateTime BaslamaTarihi
        {
            get { return baslamaTarihi; }
            set { Setting().NotifyPropertyChanged("BaslamaTarihi", value); }
        }

        public DateTime bitisTarihi;
        [FieldSetting(true, false, "Tatil Bitiş Tarihini Belirtiniz", "")]
        public DateTime BitisTarihi
        {
            get { return bitisTarihi; }
            set { Setting().NotifyPropertyChanged("BitisTarihi", value); }
        }

        public string aciklama;
        [FieldSetting(true, true, "", "")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        public double IzinGunSayisi
        {
            get
            {
                // Returns TotalDays of the raw difference, so times count. A start at midnight and
                // an end two days later at midnight give 2.0, and an end at noon that day gives
                // 2.5. An end before the start gives a negative number, and both unset give 0.
                return (BitisTarihi - BaslamaTarihi).TotalDays;
            }

        }
        #endregion

      
    }
}
