/*
 * Records one BorcTutari/AlacakTutari movement for a Personel, optionally linked to a TediyeFisi.
 * Both references are read lazily from their _ID fields through Service.ReadEntity in the record's
 * current session. Every setter hands its value to Setting().NotifyPropertyChanged instead of
 * writing the field. SetDefaultValues stamps the service time, Validation demands a positive
 * amount, and DeleteAfter deletes the linked TediyeFisi in the same session.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(false)]
    public class PersonelCariHareket : Core.Model.Entity
    {
        #region Nitelikler
        public Personel personel;
        public long personel_ID;
        
        public decimal alacakTutari;
        
        public string aciklama;
        
        public decimal borcTutari;
        
        public TediyeFisi tediyeFisi;
        public long tediyeFisi_ID;
        
        public DateTime tarih;
        
        public PersonelBorcTipi borcTipi;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "Alacaklı Personeli Boş Geçemezsiniz", JoinType.InnerJoin, "", false, false)]
        public Personel Personel {
            get {
                // Reads once and caches the result; if ReadEntity hands back null, the next access
                // reads again.
                if (personel == null)
                    personel = Service.ReadEntity<Personel>(personel_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personel;
            }
            // The field is never assigned here. It changes only through NotifyPropertyChanged,
            // which gets true for object references and false for plain values.
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }
        
        [FieldSetting(true, true, "Tutar 0 dan Büyük Olmalı")]
        public decimal AlacakTutari {
            get { return alacakTutari; }
            set { Setting().NotifyPropertyChanged("AlacakTutari", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public string Aciklama {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public decimal BorcTutari {
            get { return borcTutari; }
            set { Setting().NotifyPropertyChanged("BorcTutari", value, false); }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public TediyeFisi TediyeFisi {
            get {
                if (tediyeFisi == null)
                    tediyeFisi = Service.ReadEntity<TediyeFisi>(tediyeFisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return tediyeFisi;
            }
            set { Setting().NotifyPropertyChanged("TediyeFisi", value, true); }
        }

        [FieldSetting(true, false, "Tarihi Boş Geçemezsiniz")]
        public DateTime Tarih {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value, false); }
        }

        [FieldSetting(true, true, "", "", false)]
        public PersonelBorcTipi BorcTipi {
            get { return borcTipi; }
            set { Setting().NotifyPropertyChanged("BorcTipi", value, false); }
        }
        #endregion

        #region Functions
        public override void SetDefaultValues()
        {
            // Assigned through the property, so the default takes the same NotifyPropertyChanged
            // path as an edit, before the base defaults run.
            Tarih = Service.CurrentDateTime;
            base.SetDefaultValues();
        }

        public override void Validation()
        {
            base.Validation();
            // Runs after the base checks. BorcTutari 0 with AlacakTutari 150 passes, but both 0,
            // or BorcTutari -20 with AlacakTutari 0, throws.
            if (BorcTutari <= 0 && AlacakTutari <= 0)
                throw new NullException("Borç veya Alacak Tutarı Belirtmelisiniz.", this);
        }

        public override void DeleteAfter()
        {
            base.DeleteAfter();
            // Skipped when IsNull reports no linked slip or its siliniyor flag is already set.
            if (!TediyeFisi.IsNull && !TediyeFisi.siliniyor)
            {
                // The session is copied before Delete so both deletions share one session.
                TediyeFisi.Setting().CurrentSession = Setting().CurrentSession;
                TediyeFisi.Setting().Delete();
            }
        }
        #endregion
    }
}
