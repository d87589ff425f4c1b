/*
 * Holds one row of per-service counts belonging to a FormElliAltiVerIki form. The form and a
 * ServisGrup are linked by id and loaded on first access. Each count is an Int32 field behind a
 * property whose setter hands the value to Setting().NotifyPropertyChanged. Setting Yatak also
 * refreshes YatakDolulukOrani from YatakIsgalOrani, a percentage of yatilanGun over 28 times
 * yatak. Sira and ServisAdi sit outside that scheme: one wraps a plain field, the other reads
 * through to the loaded service.
 */
using System;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;


namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "", true, false)]
    public class FormElliAltiVerIkiItem : Core.Model.Entity
    {
        /// <summary>
        /// form and servis cache the linked entities; form_ID and servis_ID are the ids the getters
        /// load them by while the caches are null.
        /// </summary>
        public FormElliAltiVerIki form;
        public System.Int64 form_ID;
        /// <summary>
        /// ToplamGunSayisi is a public field with no property, so it gets no FieldSetting and no
        /// change notification.
        /// </summary>
        public System.Int32 ToplamGunSayisi;
        public ServisGrup servis;
        public System.Int64 servis_ID;
        public System.Int32 yatak;
        public System.Int32 poliklinik;
        public System.Int32 gBKemoterapi;
        public System.Int32 gBRadyoterapi;
        public System.Int32 gBDiyaliz;
        public System.Int32 gBDiger;
        public System.Int32 taburcu;
        public System.Int32 olen;
        public System.Int32 yatilanGun;
        public System.Int32 ameliyatA;
        public System.Int32 ameliyatB;
        public System.Int32 ameliyatC;
        public System.Int32 ameliyatD;
        public System.Int32 ameliyatE;
        public System.Int32 dogumNormal;
        public System.Int32 dogumMudahaleli;
        public System.Int32 dogumSezeryan;
        public System.Int32 yatakDolulukOrani;
        /// <summary>
        /// sira is private and backs Sira, the only settable property here without a FieldSetting
        /// or a notify call.
        /// </summary>
        Int32 sira;


        [Core.Model.FieldSetting(true, true, "", Core.Model.JoinType.InnerJoin, "")]
        public FormElliAltiVerIki Form
        {
            get
            {
                // Loads the form on first read by form_ID, passing
                // Setting().tanimlamaModundaOkundu and Setting().CurrentSession, and keeps it in
                // form so later reads make no further call; if the load returns null, the next
                // read tries again.
                if (form == null)
                    form = Utility.Service.ReadEntity<FormElliAltiVerIki>(form_ID, Setting().tanimlamaModundaOkundu,false, Setting().CurrentSession);
             
                return form;
            }
            // Reference setters pass true as the notify flag, where the plain count setters pass
            // false.
            set { Setting().NotifyPropertyChanged("Form", value, true); }
        }

        [Core.Model.FieldSetting(true, false, "Servisi Boş Geçemezsiniz", Core.Model.JoinType.InnerJoin,"")]
        public ServisGrup Servis
        {
            get
            {
                // Same lazy load as Form, keyed by servis_ID; ServisAdi reaches the service
                // through here too.
                if (servis == null)
                    servis = Utility.Service.ReadEntity<ServisGrup>(servis_ID, Setting().tanimlamaModundaOkundu,false, Setting().CurrentSession);
             
                return servis;
            }
            set { Setting().NotifyPropertyChanged("Servis", value, true); }
        }

        [Core.Model.FieldSetting(true, true,"")]
        public System.Int32 Yatak
        {
            get { return yatak; }
            set
            {
                // The notify call runs first: YatakIsgalOrani reads the yatak field, not value, so
                // the ratio computed next sees whatever this call left there.
                Setting().NotifyPropertyChanged("Yatak", value, false);
                // Only this setter refreshes YatakDolulukOrani, so setting YatilanGun alone leaves
                // the stored ratio unchanged. The (int) cast drops any fraction, turning 71.43
                // into 71.
                YatakDolulukOrani = (int)YatakIsgalOrani;
            }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 Poliklinik
        {
            get { return poliklinik; }
            set { Setting().NotifyPropertyChanged("Poliklinik", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 GBKemoterapi
        {
            get { return gBKemoterapi; }
            set { Setting().NotifyPropertyChanged("GBKemoterapi", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 GBRadyoterapi
        {
            get { return gBRadyoterapi; }
            set { Setting().NotifyPropertyChanged("GBRadyoterapi", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 GBDiyaliz
        {
            get { return gBDiyaliz; }
            set { Setting().NotifyPropertyChanged("GBDiyaliz", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 GBDiger
        {
            get { return gBDiger; }
            set { Setting().NotifyPropertyChanged("GBDiger", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 Taburcu
        {
            get { return taburcu; }
            set { Setting().NotifyPropertyChanged("Taburcu", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 Olen
        {
            get { return olen; }
            set { Setting().NotifyPropertyChanged("Olen", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 YatilanGun
        {
            get { return yatilanGun; }
            set { Setting().NotifyPropertyChanged("YatilanGun", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 AmeliyatA
        {
            get { return ameliyatA; }
            set { Setting().NotifyPropertyChanged("AmeliyatA", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 AmeliyatB
        {
            get { return ameliyatB; }
            set { Setting().NotifyPropertyChanged("AmeliyatB", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 AmeliyatC
        {
            get { return ameliyatC; }
            set { Setting().NotifyPropertyChanged("AmeliyatC", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 AmeliyatD
        {
            get { return ameliyatD; }
            set { Setting().NotifyPropertyChanged("AmeliyatD", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 AmeliyatE
        {
            get { return ameliyatE; }
            set { Setting().NotifyPropertyChanged("AmeliyatE", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 DogumNormal
        {
            get { return dogumNormal; }
            set { Setting().NotifyPropertyChanged("DogumNormal", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 DogumMudahaleli
        {
            get { return dogumMudahaleli; }
            set { Setting().NotifyPropertyChanged("DogumMudahaleli", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 DogumSezeryan
        {
            get { return dogumSezeryan; }
            set { Setting().NotifyPropertyChanged("DogumSezeryan", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 YatakDolulukOrani
        {
            get { return yatakDolulukOrani; }
            set { Setting().NotifyPropertyChanged("YatakDolulukOrani", value, false); }
        }

        /// <summary>
        /// Sira writes its field directly and raises no change notification.
        /// </summary>
        public System.Int32 Sira
        {
            get { return sira; }
            set { sira = value; }
        }
        public System.String ServisAdi
        {
            // Reads through Servis, so the first call can load the service from the store.
            get { return Servis.Adi; }

        }
        public System.Decimal YatakIsgalOrani
        {
            get 
            {
                // A zero bed count returns 0 before the division, since decimal division by zero
                // throws DivideByZeroException.
                if (yatak == 0)
                    return 0;

                // Divides yatilanGun * 100 by 28 * yatak and passes the quotient and 2 to Yuvarla.
                // Example: yatilanGun 300 and yatak 15 give 30000 / 420, about 71.43. Both
                // products are taken in Int32 before the decimal casts.
                return Core.Model.Service.Yuvarla((decimal)(this.yatilanGun * 100) / (decimal)(28 * (this.yatak)), 2); 
            }

        }

        
    }
}
