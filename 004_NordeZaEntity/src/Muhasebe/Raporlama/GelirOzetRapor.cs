/*
 * A report row with a name and five decimal amounts named Nakit, Visa, Cek, Senet and Havale. The
 * properties read their public field on get. On set they pass the name and value to
 * Setting().NotifyPropertyChanged.
 */
namespace NordeZa.Entity.Muhasebe.Raporlama
{
    using Core.Model;

    [ClassSetting(false, "", true, false)]
    public class GelirOzetRapor : EntityCustom
    {
        /// <summary>
        /// The class has no total field. A row sum such as 100 + 50 + 0 + 0 + 25 = 175 has to be
        /// formed outside it.
        /// </summary>
        public string adi;
        public decimal nakit;
        public decimal visa;
        public decimal cek;
        public decimal senet;
        public decimal havale;
        [FieldSetting(true, false, "", "", false)]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Nakit
        {
            get { return nakit; }
            set { Setting().NotifyPropertyChanged("Nakit", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Visa
        {
            get { return visa; }
            set { Setting().NotifyPropertyChanged("Visa", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Cek
        {
            get { return cek; }
            set { Setting().NotifyPropertyChanged("Cek", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Senet
        {
            get { return senet; }
            set { Setting().NotifyPropertyChanged("Senet", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Havale
        {
            get { return havale; }
            set { Setting().NotifyPropertyChanged("Havale", value); }
        }

    }
}
