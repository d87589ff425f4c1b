/*
 * Describes a row shape for HesapPlani totals: an ID, an Adi, and the BorcTutari and AlacakTutari
 * sums, with the balance worked out in code from the two sums rather than kept as a column.
 */
using Core.Model;
using Core.Model.Exceptions;
using Core.Model.Db;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "HesapPlaniView", false)]
    public class HesapPlaniView : EntityCustom
    {
        public long iD;
        [FieldSetting(true, false, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        public string adi;
        [FieldSetting(true, false, "","Adi")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        public decimal borcTutari;
        [FieldSetting(true, false, "", "BorcTutari")]
        public decimal BorcTutari
        {
            get { return borcTutari; }
            set { Setting().NotifyPropertyChanged("BorcTutari", value); }
        }
        public decimal alacakTutari;
        [FieldSetting(true, false, "", "AlacakTutari")]
        public decimal AlacakTutari
        {
            get { return alacakTutari; }
            set { Setting().NotifyPropertyChanged("AlacakTutari", value); }
        }
        private decimal bakiye;
        /// <summary>
        /// Computed on every read as BorcTutari minus AlacakTutari, e.g. 1000 - 400 = 600, and
        /// negative when AlacakTutari is larger; it has no setter and no FieldSetting attribute,
        /// unlike the other members here.
        /// </summary>
        public decimal Bakiye
        {
            get { return BorcTutari - AlacakTutari; }
        }
    }
}
