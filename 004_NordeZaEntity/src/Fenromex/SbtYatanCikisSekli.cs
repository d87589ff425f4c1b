/*
 * Declares an EntityCustom tied to CIKIS_NEDENLERI by its ClassSetting, with its own key, name and
 * integer code. It also holds a SkrsCikisSekli reference joined through the SKRS_ID column and
 * loaded lazily from skrs_ID when Skrs is read.
 */
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
        [ClassSetting(true, "CIKIS_NEDENLERI", true, false)]
    public class SbtYatanCikisSekli : EntityCustom
    {
        public SkrsCikisSekli skrs;
        public long skrs_ID;
        [FieldSetting(true, true, "",JoinType.LeftJoin, "SKRS_ID")]
        public SkrsCikisSekli Skrs
        {
            get
            {
                // The read uses Setting().tanimlamaModundaOkundu and CurrentSession, and only a
                // non-null result ends further lookups.
                if (skrs == null)
                    skrs = Utility.Service.ReadEntity<SkrsCikisSekli>(skrs_ID, Setting().tanimlamaModundaOkundu,Setting().CurrentSession);
                return skrs;
            }
            set
            {
                Setting().NotifyPropertyChanged("Skrs", value, true);
            }
        }
        public long iD;
        /// <summary>
        /// ID maps to CIKIS_ID and is the only property here whose FieldSetting carries the
        /// trailing true.
        /// </summary>
        [FieldSetting(true, true, "", "CIKIS_ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        public string adi;
        /// <summary>
        /// Adi maps to ACIKLAMA and carries a message about leaving the name blank.
        /// </summary>
        [FieldSetting(true, false, "ADını Boş Geçemezsiniz", "ACIKLAMA")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        public int kodu;
        /// <summary>
        /// Kodu is an int, so an unset code reads as 0 rather than null.
        /// </summary>
        [FieldSetting(true, true, "", "TABURCU_KODU")]
        public int Kodu
        {
            get { return kodu; }
            set { Setting().NotifyPropertyChanged("Kodu", value); }
        }
    }
}
