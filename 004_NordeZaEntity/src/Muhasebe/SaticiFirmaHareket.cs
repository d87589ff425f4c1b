/*
 * Defines SaticiFirmaHareket, a single movement of a SaticiFirma with a debit or credit amount, a
 * date and a description. The firm reference loads lazily from saticiFirma_ID. The constructor
 * stamps the current service time, and Validation checks the amounts and the time of day before
 * saving.
 */
using System;
using System.Xml.Serialization;


using Core;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;

using NordeZa;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSettingAttribute(false, "", true, false)]
    public class SaticiFirmaHareket : Core.Model.Entity
    {
        public SaticiFirma saticiFirma;
        public long saticiFirma_ID;
        public decimal borcTutari;
        public decimal alacakTutari;
        public DateTime tarih;
        public string aciklama;

        [FieldSettingAttribute(true, false, "Satıcı Firma Bilgisini Boş Geçemezsiniz", JoinType.LeftJoin, "")]
        public SaticiFirma SaticiFirma
        {
            get
            {
                if (saticiFirma == null)
                {
                    saticiFirma = Service.ReadEntity<SaticiFirma>(saticiFirma_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return saticiFirma;
            }
            set { Setting().NotifyPropertyChanged("SaticiFirma", value, true); }
        }

        [FieldSettingAttribute(true, true, "")]
        public decimal BorcTutari
        {
            get { return borcTutari; }
            set { Setting().NotifyPropertyChanged("BorcTutari", value); }
        }

        [FieldSettingAttribute(true, true, "")]
        public decimal AlacakTutari
        {
            get { return alacakTutari; }
            set { Setting().NotifyPropertyChanged("AlacakTutari", value); }
        }

        [FieldSettingAttribute(true, false, "Tarih BilgisiniBoş Geçemezsiniz")]
        public DateTime Tarih
        {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value); }
        }

        [FieldSettingAttribute(true, true, "")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        public SaticiFirmaHareket()
        {
            // New movements start at the service's current date and time, not the local machine
            // clock.
            this.Tarih = Service.CurrentDateTime;
        }

        public override void Validation()
        {
            base.Validation();
            // Exactly one amount must be positive: both 0 fails here, AlacakTutari 100 with
            // BorcTutari 50 fails below, and AlacakTutari 100 with BorcTutari 0 passes.
            if (AlacakTutari <= 0 && BorcTutari <= 0)
                throw new NullException("Borç veya Alacak Tutarı Belirtmelisiniz.", this);
            if (AlacakTutari > 0 && BorcTutari > 0)
                throw new NullException("Sadece Borç veya Alacak Tutarı Belirtmelisiniz.", this);

            // A date whose hour and minute are both 0 is treated as having no time and gets the
            // service's current clock time, so a date at 00:00 becomes that date at the time of
            // saving; seconds are not checked.
            if (Tarih > DateTime.MinValue && Tarih.Hour == 0 && Tarih.Minute == 0)
                this.Tarih = DateTime.Parse(Tarih.ToShortDateString() + " " + Service.CurrentDateTime.TimeOfDay); // İşlem saati olarak set ediyoruz.
        }
    }
}
