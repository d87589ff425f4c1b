/*
 * A report row for one year and month holding five decimal amounts: OncekiKalan, Alacagi, Borcu,
 * Kalan and ToplamAlacagi. None of these amounts is computed here. Each setter passes the name and
 * value to Setting().NotifyPropertyChanged, and AyBilgisi gives the month as text.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting(false,"",true,false)]
    public class PersonelOdemeTablosu : EntityCustom
    {
        public int yil;
        public Ay ay;
        public decimal oncekiKalan;
        public decimal alacagi;
        public decimal borcu;
        /// <summary>
        /// No rule in this class ties Kalan to OncekiKalan, Alacagi or Borcu. All of them are
        /// stored exactly as set.
        /// </summary>
        public decimal kalan;
        public decimal toplamAlacagi;
        [FieldSetting(true, false, "", "", false)]
        public int Yil
        {
            get { return yil; }
            set { Setting().NotifyPropertyChanged("Yil", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public Ay Ay
        {
            get { return ay; }
            set { Setting().NotifyPropertyChanged("Ay", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal OncekiKalan
        {
            get { return oncekiKalan; }
            set { Setting().NotifyPropertyChanged("OncekiKalan", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Alacagi
        {
            get { return alacagi; }
            set { Setting().NotifyPropertyChanged("Alacagi", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Borcu
        {
            get { return borcu; }
            set { Setting().NotifyPropertyChanged("Borcu", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Kalan
        {
            get { return kalan; }
            set { Setting().NotifyPropertyChanged("Kalan", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamAlacagi
        {
            get { return toplamAlacagi; }
            set { Setting().NotifyPropertyChanged("ToplamAlacagi", value); }
        }
        public string AyBilgisi
        {
            get {
                // Reads through the Ay property rather than the field and returns its ToString
                // text. This property has no FieldSetting attribute, unlike the other properties
                // in the class.
                return Ay.ToString();
            }
        }
    }
}
