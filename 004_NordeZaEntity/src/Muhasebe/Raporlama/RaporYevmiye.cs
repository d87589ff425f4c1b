/*
 * Holds one journal report line: date, voucher type, sequence number, description, debit, credit
 * and account name, each set through Setting().NotifyPropertyChanged rather than by direct
 * assignment. Derived members add a signed balance, a total balance held in a plain field, the
 * shared Bellek.Parametre, and the voucher type as text.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Muhasebe.Raporlama
{
    [ClassSetting]
    public class RaporYevmiye : EntityCustom
    {
        public DateTime tarih;
        public MuhasebeFisTipi fisTipi;
        public string siraNo;
        public string aciklama;
        public decimal borcTutari;
        public decimal alacakTutari;
        public string hesapAdi;

        private decimal totaBakiye;

        #region Dynamic Fields

        [FieldSetting(true)]
        public DateTime Tarih
        {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value); }
        }

        [FieldSetting(true)]
        public MuhasebeFisTipi FisTipi
        {
            get { return fisTipi; }
            set { Setting().NotifyPropertyChanged("FisTipi", value); }
        }

        [FieldSetting(true)]
        public string SiraNo
        {
            get { return siraNo; }
            set { Setting().NotifyPropertyChanged("SiraNo", value); }
        }

        [FieldSetting(true)]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        [FieldSetting(true)]
        public decimal BorcTutari
        {
            get { return borcTutari; }
            set { Setting().NotifyPropertyChanged("BorcTutari", value); }
        }

        [FieldSetting(true)]
        public decimal AlacakTutari
        {
            get { return alacakTutari; }
            set { Setting().NotifyPropertyChanged("AlacakTutari", value); }
        }

        [FieldSetting(true)]
        public string HesapAdi
        {
            get { return hesapAdi; }
            set { Setting().NotifyPropertyChanged("HesapAdi", value); }
        }
        #endregion

        #region Extra Properties

        public decimal BakiyeTutari
        {
            get
            {
                // Signed, unlike the clamped balances in RaporHesapPlani: 100 debit and 150 credit
                // gives -50.
                return BorcTutari - AlacakTutari;
            }
        }

        public decimal TotaBakiye
        {
            // Plain get and set with no FieldSetting attribute and no NotifyPropertyChanged call,
            // so assigning it only changes the private field.
            get { return totaBakiye; }
            set { totaBakiye = value; }
        }

        public Parametre Parametre
        {
            get
            {
                // Reads Bellek.Parametre on each access; nothing is stored per row.
                return Bellek.Parametre;
            }
        }

        public string FisTipiString
        {
            get
            {
                // Enum ToString yields the member name, or the number if FisTipi holds an
                // undefined value.
                return FisTipi.ToString();
            }
        }
        #endregion
    }
}
