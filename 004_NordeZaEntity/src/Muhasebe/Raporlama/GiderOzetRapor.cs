/*
 * A report row with a name and six decimal amounts: Nakit, MusteriCeki, MusteriSenedi, FirmaCeki,
 * FirmaSenedi and Havale. Like GelirOzetRapor, it has no logic; each setter passes the name and
 * value to Setting().NotifyPropertyChanged.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting(false, "", true, false)]
    public class GiderOzetRapor : EntityCustom
    {
        /// <summary>
        /// It shares the Adi, Nakit and Havale names with GelirOzetRapor, but splits the cheque and
        /// note amounts in two each, by the Musteri and Firma prefixes. The two row types are
        /// therefore not interchangeable.
        /// </summary>
        public string adi;
        public decimal nakit;
        public decimal musteriCeki;
        public decimal musteriSenedi;
        public decimal firmaCeki;
        public decimal firmaSenedi;
        /// <summary>
        /// As with the other report rows, no total is derived here.
        /// </summary>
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
        public decimal MusteriCeki
        {
            get { return musteriCeki; }
            set { Setting().NotifyPropertyChanged("MusteriCeki", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal MusteriSenedi
        {
            get { return musteriSenedi; }
            set { Setting().NotifyPropertyChanged("MusteriSenedi", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal FirmaCeki
        {
            get { return firmaCeki; }
            set { Setting().NotifyPropertyChanged("FirmaCeki", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal FirmaSenedi
        {
            get { return firmaSenedi; }
            set { Setting().NotifyPropertyChanged("FirmaSenedi", value); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Havale
        {
            get { return havale; }
            set { Setting().NotifyPropertyChanged("Havale", value); }
        }
    }
}
