/*
 * Describes a country with a code, a name, an Iller list of Il entities built on demand, and a
 * SkrsUyruk reference loaded lazily from skrs_ID.
 */
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false,"",true, false)]
    public class Ulke : Core.Model.Entity
    {
        public string kodu;
        [FieldSetting(true, false, "Kodunu Boş Geçemezsiniz.", "")]
        public string Kodu
        {
            get { return kodu; }
            set { Setting().NotifyPropertyChanged("Kodu", value); }
        }
        public string adi;
        [FieldSetting(true, false, "Adını Boş Geçemezsiniz.", "")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        public Core.Model.EntityList<Il> iller;
        [FieldSetting(true, false)]
        public Core.Model.EntityList<Il> Iller
        {
            get
            {
                // The list is created with this entity as owner, and Oku(false) is called once.
                // Later reads return the same list. There is no setter, so only the public iller
                // field can replace it, and then no Oku call is made.
                if (iller == null)
                {
                    iller = new Core.Model.EntityList<Il>("", this);
                    iller.Oku(false);
                }
                return iller;
            }

        }
        public SkrsUyruk skrs;
        public long skrs_ID;
        [FieldSetting(true, false,"", JoinType.LeftJoin, "")]
        public SkrsUyruk Skrs
        {
            get
            {
                // A null SkrsUyruk result is not kept, so each read retries until a record is
                // returned.
                if (skrs == null)
                    skrs = Utility.Service.ReadEntity<SkrsUyruk>(skrs_ID, Setting().tanimlamaModundaOkundu, Setting().CurrentSession);
                return skrs;
            }
            set
            {
                Setting().NotifyPropertyChanged("Skrs", value, true);
            }
        }
    }
}
