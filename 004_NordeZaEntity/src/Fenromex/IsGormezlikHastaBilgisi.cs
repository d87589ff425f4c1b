/*
 * Carries one flat record of string and DateTime values with no key, table name or related-entity
 * lookups. Each stored property returns its field directly and sends writes to
 * Setting().NotifyPropertyChanged with false as the last argument. Three extra read-only
 * properties, BaslangicTarihiIkiStr, BitisTarihiIkiStr and IseBaslamaTarihiIkiStr, turn the
 * matching DateTime into text and print a dotted placeholder when that date is unset.
 */
using System;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Fenromex
{
    #region Code

    [ClassSetting()]
    public class IsGormezlikHastaBilgisi : EntityCustom
    {
        #region Fields
        /// <summary>
        /// Date-like values are split by type. The DateTime ones can be tested for being unset and
        /// formatted. Meanwhile yatisTarihi, cikisTarihi and their Iki pair are strings, stored as
        /// given with no parsing or checks here.
        /// </summary>
        public DateTime raporTarihi;
        public string hastaAdi;
        public string kontrol;
        public string yatisTarihi;
        public string cikisTarihi;
        /// <summary>
        /// Each ...Iki field has a counterpart of the same stem without the suffix, giving a second
        /// copy of six values; nothing in the class copies one copy into the other.
        /// </summary>
        public string yatisTarihiIki;
        public string cikisTarihiIki;
        public DateTime baslangicTarihiIki;
        public DateTime bitisTarihiIki;
        public string kontrolIki;
        public string hastaSoyadi;
        public string hastaTel;
        public string hastaAdres;
        public DateTime baslangicTarihi;
        public string raporTuru;
        public DateTime bitisTarihi;
        public string poliklinikNo;
        public DateTime poliklinikTarihi;
        public string doktoru;
        public string poliklinik;
        public string tescilNo;
        public DateTime iseBaslamaTarihi;
        public DateTime iseBaslamaTarihiIki;
        public string sicilNo;
        public string tcKimlikNo;
        public string hastaSicilNo;
        public string teshis1;
        public string teshis2;
        #endregion

        #region Properties
        /// <summary>
        /// Every stored property in this class uses FieldSetting() with no arguments, so all of
        /// them share the attribute's default settings.
        /// </summary>
        [FieldSetting()]
        public DateTime RaporTarihi
        {
            get { return raporTarihi; }

            set { Setting().NotifyPropertyChanged("RaporTarihi", value, false); }
        }

        [FieldSetting()]
        public string HastaAdi
        {
            get { return hastaAdi; }

            set { Setting().NotifyPropertyChanged("HastaAdi", value, false); }
        }

        [FieldSetting()]
        public string Kontrol
        {
            get { return kontrol; }

            set { Setting().NotifyPropertyChanged("Kontrol", value, false); }
        }

        [FieldSetting()]
        public string YatisTarihi
        {
            get { return yatisTarihi; }

            set { Setting().NotifyPropertyChanged("YatisTarihi", value, false); }
        }

        [FieldSetting()]
        public string CikisTarihi
        {
            get { return cikisTarihi; }

            set { Setting().NotifyPropertyChanged("CikisTarihi", value, false); }
        }

        [FieldSetting()]
        public string YatisTarihiIki
        {
            get { return yatisTarihiIki; }

            set { Setting().NotifyPropertyChanged("YatisTarihiIki", value, false); }
        }

        [FieldSetting()]
        public string CikisTarihiIki
        {
            get { return cikisTarihiIki; }

            set { Setting().NotifyPropertyChanged("CikisTarihiIki", value, false); }
        }

        [FieldSetting()]
        public DateTime BaslangicTarihiIki
        {
            get { return baslangicTarihiIki; }

            set { Setting().NotifyPropertyChanged("BaslangicTarihiIki", value, false); }
        }

        [FieldSetting()]
        public DateTime BitisTarihiIki
        {
            get { return bitisTarihiIki; }

            set { Setting().NotifyPropertyChanged("BitisTarihiIki", value, false); }
        }

        [FieldSetting()]
        public string KontrolIki
        {
            get { return kontrolIki; }

            set { Setting().NotifyPropertyChanged("KontrolIki", value, false); }
        }

        [FieldSetting()]
        public string HastaSoyadi
        {
            get { return hastaSoyadi; }

            set { Setting().NotifyPropertyChanged("HastaSoyadi", value, false); }
        }

        [FieldSetting()]
        public string HastaTel
        {
            get { return hastaTel; }

            set { Setting().NotifyPropertyChanged("HastaTel", value, false); }
        }

        [FieldSetting()]
        public string HastaAdres
        {
            get { return hastaAdres; }

            set { Setting().NotifyPropertyChanged("HastaAdres", value, false); }
        }

        [FieldSetting()]
        public DateTime BaslangicTarihi
        {
            get { return baslangicTarihi; }

            set { Setting().NotifyPropertyChanged("BaslangicTarihi", value, false); }
        }

        [FieldSetting()]
        public string RaporTuru
        {
            get { return raporTuru; }

            set { Setting().NotifyPropertyChanged("RaporTuru", value, false); }
        }

        [FieldSetting()]
        public DateTime BitisTarihi
        {
            get { return bitisTarihi; }

            set { Setting().NotifyPropertyChanged("BitisTarihi", value, false); }
        }

        /// <summary>
        /// Computed, read-only and without FieldSetting. An unset DateTime is DateTime.MinValue and
        /// nothing compares lower, so the &lt;= test matches exactly the unset case and returns the
        /// placeholder. Any other value prints as two-digit day, two-digit month and four-digit
        /// year joined by dots. The dots are literal characters in this custom format, not the
        /// culture's date separator.
        /// </summary>
        public string BitisTarihiIkiStr
        {
            get
            {
                // For example, the fifth day of the third month prints as "05.03." followed by the
                // four-digit year, while a freshly constructed instance prints the placeholder.
                if (BitisTarihiIki <= DateTime.MinValue)
                    return "...../..../.......";
                else
                    return BitisTarihiIki.ToString("dd.MM.yyyy");
            }
        }
        
        /// <summary>
        /// Same placeholder-or-dd.MM.yyyy rule as BitisTarihiIkiStr, applied to BaslangicTarihiIki.
        /// </summary>
        public string BaslangicTarihiIkiStr
        {
            get
            {
                if (BaslangicTarihiIki <= DateTime.MinValue)
                    return "...../..../.......";
                else
                    return BaslangicTarihiIki.ToString("dd.MM.yyyy");
            }
        }

        [FieldSetting()]
        public string PoliklinikNo
        {
            get { return poliklinikNo; }

            set { Setting().NotifyPropertyChanged("PoliklinikNo", value, false); }
        }

        /// <summary>
        /// PoliklinikTarihi is a DateTime but, unlike the Iki dates, has no text helper in this
        /// class.
        /// </summary>
        [FieldSetting()]
        public DateTime PoliklinikTarihi
        {
            get { return poliklinikTarihi; }

            set { Setting().NotifyPropertyChanged("PoliklinikTarihi", value, false); }
        }

        [FieldSetting()]
        public string Doktoru
        {
            get { return doktoru; }

            set { Setting().NotifyPropertyChanged("Doktoru", value, false); }
        }

        [FieldSetting()]
        public string Poliklinik
        {
            get { return poliklinik; }

            set { Setting().NotifyPropertyChanged("Poliklinik", value, false); }
        }

        [FieldSetting()]
        public string TescilNo
        {
            get { return tescilNo; }

            set { Setting().NotifyPropertyChanged("TescilNo", value, false); }
        }

        [FieldSetting()]
        public DateTime IseBaslamaTarihi
        {
            get { return iseBaslamaTarihi; }

            set { Setting().NotifyPropertyChanged("IseBaslamaTarihi", value, false); }
        }

        [FieldSetting()]
        public DateTime IseBaslamaTarihiIki
        {
            get { return iseBaslamaTarihiIki; }

            set { Setting().NotifyPropertyChanged("IseBaslamaTarihiIki", value, false); }
        }

        /// <summary>
        /// Same rule again for IseBaslamaTarihiIki; IseBaslamaTarihi, BaslangicTarihi and
        /// BitisTarihi have no such helper here.
        /// </summary>
        public string IseBaslamaTarihiIkiStr
        {
            get
            {
                if (IseBaslamaTarihiIki <= DateTime.MinValue)
                    return "...../..../.......";
                else
                    return IseBaslamaTarihiIki.ToString("dd.MM.yyyy");
            }
        }
        

        [FieldSetting()]
        public string SicilNo
        {
            get { return sicilNo; }

            set { Setting().NotifyPropertyChanged("SicilNo", value, false); }
        }

        /// <summary>
        /// TcKimlikNo, SicilNo and HastaSicilNo are strings, so leading zeros and non-digit
        /// characters are kept exactly as set.
        /// </summary>
        [FieldSetting()]
        public string TcKimlikNo
        {
            get { return tcKimlikNo; }

            set { Setting().NotifyPropertyChanged("TcKimlikNo", value, false); }
        }

        [FieldSetting()]
        public string HastaSicilNo
        {
            get { return hastaSicilNo; }

            set { Setting().NotifyPropertyChanged("HastaSicilNo", value, false); }
        }

        /// <summary>
        /// Teshis1 and Teshis2 are two fixed slots, not a list, so this class holds at most two
        /// such values.
        /// </summary>
        [FieldSetting()]
        public string Teshis1
        {
            get { return teshis1; }

            set { Setting().NotifyPropertyChanged("Teshis1", value, false); }
        }

        [FieldSetting()]
        public string Teshis2
        {
            get { return teshis2; }

            set { Setting().NotifyPropertyChanged("Teshis2", value, false); }
        }
        #endregion

        #region Constructor

        public IsGormezlikHastaBilgisi()
        {
        }

        #endregion
    }

    #endregion
}
