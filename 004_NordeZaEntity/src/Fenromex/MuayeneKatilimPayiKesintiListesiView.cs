/*
 * Holds one row of eight plain values: an Int64 Sira, a decimal KatilimPayi, a DateTime Tarih and
 * five strings. Its ClassSetting and FieldSetting attributes take no arguments, and no property
 * reads another entity, so every getter just returns its field.
 */
using System;
using Core.Model;
using static Core.Model.Utility;


namespace NordeZa.Entity.Fenromex
{
    #region Code

    [ClassSetting()]
    public class MuayeneKatilimPayiKesintiListesiView : EntityCustom
    {
        #region Fields
        /// <summary>
        /// Sira is stored like any other field; nothing here derives it from the row's position.
        /// </summary>
        public Int64 sira;
        public string hastaSahibi;
        public string sicilNo;
        public string tcKimlikNo;
        /// <summary>
        /// decimal holds the amount exactly in base ten, so adding many rows does not gather the
        /// binary rounding error a double would.
        /// </summary>
        public decimal katilimPayi;
        public string yakinlikDurumu;
        public string adiSoyadi;
        /// <summary>
        /// Tarih has no text helper here, so an unset value stays DateTime.MinValue rather than
        /// becoming a placeholder string.
        /// </summary>
        public DateTime tarih;
        #endregion

        #region Properties
        [FieldSetting()]
        public Int64 Sira
        {
            get { return sira; }

            set { Setting().NotifyPropertyChanged("Sira", value, false); }
        }

        [FieldSetting()]
        public string HastaSahibi
        {
            get { return hastaSahibi; }

            set { Setting().NotifyPropertyChanged("HastaSahibi", value, false); }
        }

        [FieldSetting()]
        public string SicilNo
        {
            get { return sicilNo; }

            set { Setting().NotifyPropertyChanged("SicilNo", value, false); }
        }

        [FieldSetting()]
        public string TcKimlikNo
        {
            get { return tcKimlikNo; }

            set { Setting().NotifyPropertyChanged("TcKimlikNo", value, false); }
        }

        [FieldSetting()]
        public decimal KatilimPayi
        {
            get { return katilimPayi; }

            set { Setting().NotifyPropertyChanged("KatilimPayi", value, false); }
        }

        [FieldSetting()]
        public string YakinlikDurumu
        {
            get { return yakinlikDurumu; }

            set { Setting().NotifyPropertyChanged("YakinlikDurumu", value, false); }
        }

        [FieldSetting()]
        public string AdiSoyadi
        {
            get { return adiSoyadi; }

            set { Setting().NotifyPropertyChanged("AdiSoyadi", value, false); }
        }

        [FieldSetting()]
        public DateTime Tarih
        {
            get { return tarih; }

            set { Setting().NotifyPropertyChanged("Tarih", value, false); }
        }
        #endregion

        #region Constructor

        public MuayeneKatilimPayiKesintiListesiView()
        {
        }

        #endregion
    }

    #endregion
}
