/*
 * A flat report row that holds one name's amounts for one year, split into twelve decimal fields
 * from Ocak to Aralik plus a Toplam field. The class has no behaviour of its own. Each property
 * reads its public field, and each setter passes the property name and value to
 * Setting().NotifyPropertyChanged without assigning the field directly.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting(false,"",false,false)]
    public class CekAylikDagilim :EntityCustom
    {
        public string adi;
        /// <summary>
        /// Yil is a plain int. The month fields carry no year of their own, so rows for different
        /// years differ only by this value.
        /// </summary>
        public int yil;
        public decimal ocak;
        public decimal subat;
        public decimal mart;
        public decimal nisan;
        public decimal mayis;
        public decimal haziran;
        public decimal temmuz;
        public decimal agustos;
        public decimal eylul;
        public decimal ekim;
        public decimal kasim;
        public decimal aralik;
        /// <summary>
        /// Toplam is stored separately and is not computed from the twelve month fields in this
        /// class. The row must be filled consistently: for example, Ocak 100 and Subat 50 with
        /// every other month at 0 should carry a Toplam of 150.
        /// </summary>
        public decimal toplam;

        /// <summary>
        /// Every FieldSetting in this class passes empty message strings, unlike the entity
        /// classes, whose FieldSetting carries Turkish text.
        /// </summary>
        [FieldSetting(true, false, "", "", false)]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public int Yil
        {
            get { return yil; }
            set { Setting().NotifyPropertyChanged("Yil", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Ocak
        {
            get { return ocak; }
            set { Setting().NotifyPropertyChanged("Ocak", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Subat
        {
            get { return subat; }
            set { Setting().NotifyPropertyChanged("Subat", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Mart
        {
            get { return mart; }
            set { Setting().NotifyPropertyChanged("Mart", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Nisan
        {
            get { return nisan; }
            set { Setting().NotifyPropertyChanged("Nisan", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Mayis
        {
            get { return mayis; }
            set { Setting().NotifyPropertyChanged("Mayis", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Haziran
        {
            get { return haziran; }
            set { Setting().NotifyPropertyChanged("Haziran", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Temmuz
        {
            get { return temmuz; }
            set { Setting().NotifyPropertyChanged("Temmuz", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Agustos
        {
            get { return agustos; }
            set { Setting().NotifyPropertyChanged("Agustos", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Eylul
        {
            get { return eylul; }
            set { Setting().NotifyPropertyChanged("Eylul", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Ekim
        {
            get { return ekim; }
            set { Setting().NotifyPropertyChanged("Ekim", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Kasim
        {
            get { return kasim; }
            set { Setting().NotifyPropertyChanged("Kasim", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Aralik
        {
            get { return aralik; }
            set { Setting().NotifyPropertyChanged("Aralik", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Toplam
        {
            // The getter returns the stored total even if it no longer matches the months after a
            // single month property has been set.
            get { return toplam; }
            set { Setting().NotifyPropertyChanged("Toplam", value); }
        }
    }
}
