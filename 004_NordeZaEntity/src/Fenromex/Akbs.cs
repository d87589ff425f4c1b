/*
 * Two entity types of the AKBS transfer: Akbs ties an AkbsAktarim file to a Hasta through their ID
 * fields, and Konaklama carries the first and last name of one stay written into that file. Linked
 * objects are read lazily: a getter reads by the stored _ID through Utility.Service in the
 * entity's current session and keeps the result. Setters pass the new value to
 * Setting().NotifyPropertyChanged instead of writing the field themselves.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    /// <summary>
    /// One inpatient to be notified to AKBS, a line of an AkbsAktarim file.
    /// </summary>
    [ClassSetting(false)]
    public class Akbs : Core.Model.Entity
    {
        public AkbsAktarim dosya;
        public long dosya_ID;
        public Hasta hasta;
        public long hasta_ID;

        [FieldSetting(true, false, "", JoinType.LeftJoin, "", true, false)]
        public AkbsAktarim Dosya
        {
            get
            {
                // Nothing is read while the field holds an object; a null field triggers a read by
                // dosya_ID, so dosya_ID must be set before the first access.
                if (dosya == null)
                    dosya = Utility.Service.ReadEntity<AkbsAktarim>(dosya_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return dosya;
            }
            set { Setting().NotifyPropertyChanged("Dosya", value, true); }
        }

        [FieldSetting(true, false, "Hastayı Boş Geçemezsiniz", JoinType.LeftJoin, "", true, false)]
        public Hasta Hasta
        {
            get
            {
                if (hasta == null)
                    hasta = Utility.Service.ReadEntity<Hasta>(hasta_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hasta;
            }
            set { Setting().NotifyPropertyChanged("Hasta", value, true); }
        }
    }

    /// <summary>
    /// One person's stay as written into the AKBS file (a Kisi element); it is not stored.
    /// </summary>
    [ClassSetting(false)]
    public class Konaklama : Core.Model.Entity
    {
        public string adi;
        public string soyadi;

        [FieldSetting(true, true, "", "")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        [FieldSetting(true, true, "", "")]
        public string Soyadi
        {
            get { return soyadi; }
            set { Setting().NotifyPropertyChanged("Soyadi", value); }
        }
    }
}
