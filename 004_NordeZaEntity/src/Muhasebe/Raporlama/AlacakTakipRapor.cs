/*
 * A flat report row with a name, a code, a phone, a send date, three decimal amounts and a text
 * field. Each property is a plain getter over its public field. Each setter passes the property
 * name and value to Setting().NotifyPropertyChanged. There is no computation or lazy loading
 * anywhere in the class.
 */
using Core.Model;
using System;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting(false, "", false, false)]
    public class AlacakTakipRapor : EntityCustom
    {
        public string adi;
        public string kodu;
        public string tel;
        public DateTime gondermeTarihi;
        public decimal tahakkukTutari;
        public decimal tahsilTutari;
        /// <summary>
        /// kalanTutar is stored, not derived. Nothing in this class ties it to tahakkukTutari minus
        /// tahsilTutari, so whoever fills the row must set all three amounts.
        /// </summary>
        public decimal kalanTutar;
        /// <summary>
        /// teslimEdildi is a string rather than a bool, so the row carries whatever text it was
        /// given.
        /// </summary>
        public string teslimEdildi;
        [FieldSetting(true, true, "", "", false)]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public string Kodu
        {
            get { return kodu; }
            set { Setting().NotifyPropertyChanged("Kodu", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public string Tel
        {
            get { return tel; }
            set { Setting().NotifyPropertyChanged("Tel", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public DateTime GondermeTarihi
        {
            get { return gondermeTarihi; }
            set { Setting().NotifyPropertyChanged("GondermeTarihi", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public decimal TahakkukTutari
        {
            get { return tahakkukTutari; }
            set { Setting().NotifyPropertyChanged("TahakkukTutari", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public decimal TahsilTutari
        {
            get { return tahsilTutari; }
            set { Setting().NotifyPropertyChanged("TahsilTutari", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public decimal KalanTutar
        {
            get { return kalanTutar; }
            set { Setting().NotifyPropertyChanged("KalanTutar", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public string TeslimEdildi
        {
            get { return teslimEdildi; }
            set { Setting().NotifyPropertyChanged("TeslimEdildi", value); }
        }
    }
}
