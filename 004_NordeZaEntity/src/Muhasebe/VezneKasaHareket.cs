/*
 * Models an entity with BorcTutari, AlacakTutari, Tarih, Aciklama and a link to a VezneKasa, which
 * is loaded lazily from kasa_ID. Property setters pass values to Setting().NotifyPropertyChanged
 * instead of writing the backing fields. Validation runs the base checks, then requires exactly
 * one amount to be positive and adds a time of day to a Tarih that has none.
 */
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", true, false)]
    public class VezneKasaHareket : Core.Model.Entity
    {
        public VezneKasa kasa;
        [FieldSetting(true, false, "Kasa Bilgisini Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public VezneKasa Kasa
        {
            get
            {
                // Reads the VezneKasa by kasa_ID only while the field is null, then returns the
                // cached instance on later reads.
                if (kasa == null)
                {
                    kasa = Utility.Service.ReadEntity<VezneKasa>(kasa_ID, Setting().tanimlamaModundaOkundu,false,Setting().CurrentSession);
                }
                return kasa;
            }
            set
            {
                // The setter does not assign kasa itself; it hands the name and value to
                // NotifyPropertyChanged, and it is the only setter here passing true as the last
                // argument.
                Setting().NotifyPropertyChanged("Kasa", value,true);
            }
        }
        public long kasa_ID;

        public decimal borcTutari;
        [FieldSetting(true, true, "Kasa Hareket Tutar Bilgisini Boş Geçemezsiniz", "", false)]
        public decimal BorcTutari
        {
            get
            {
                return borcTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("BorcTutari", value, false);
            }
        }

        public System.DateTime tarih;
        [FieldSetting(true, false, "Kasa Hareket Tarihini Boş Geçemezsiniz", "", false)]
        public System.DateTime Tarih
        {
            get
            {
                return tarih;
            }
            set
            {
                Setting().NotifyPropertyChanged("Tarih", value, false);
            }
        }

        public string aciklama;
        [FieldSetting(true, true, "", "", false)]
        public string Aciklama
        {
            get
            {
                return aciklama;
            }
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value, false);
            }
        }

        public decimal alacakTutari;
        [FieldSetting(true, true, "", "", false)]
        public decimal AlacakTutari
        {
            get
            {
                return alacakTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("AlacakTutari", value, false);
            }
        }

        public VezneKasaHareket()
        {
            // Goes through the Tarih setter, so the initial date takes the same
            // NotifyPropertyChanged path as later edits.
            Tarih = Core.Model.Service.CurrentDateTime;
            
        }
        public override void Validation()
        {
            base.Validation();
            // Exactly one amount must be positive: 0 and 0 fails here, 50 and 50 fails at the next
            // check, 0 and 50 passes; negative amounts count as not given.
            if (AlacakTutari <= 0 && BorcTutari <= 0)
                throw new NullException("Borç veya Alacak Tutarı Belirtmelisiniz.", this);

            if(AlacakTutari>0 && BorcTutari>0)
                throw new NullException("Sadece Borç veya Alacak Tutarı Belirtmelisiniz.", this);

            // A set date whose hour and minute are both zero is treated as date-only and gets the
            // current time of day, keeping its date; DateTime.MinValue is left unchanged.
            if (this.Tarih > System.DateTime.MinValue && this.Tarih.Hour == 0 && this.Tarih.Minute == 0)
                this.Tarih = System.DateTime.Parse(this.Tarih.ToShortDateString() + " " + Core.Model.Service.CurrentDateTime.TimeOfDay.ToString());
        }
    }
}
