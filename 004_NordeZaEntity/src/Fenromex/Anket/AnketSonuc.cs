/*
 * One filled-in survey: it links to the chosen survey, holds its answer rows and records the
 * machine and a note. SorulariHazirla needs Anket set; it rebuilds Cevaplar with one blank answer
 * per survey question. SetDefaultValues fills Bilgisayar with the local machine name. Anket and
 * Cevaplar are loaded on first access and then cached.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Fenromex.Anket
{
    using static Core.Model.Utility;
    [ClassSetting(false, "", true)]
    public class AnketSonuc : Core.Model.Entity
    {
        public Anket anket;
        public long anket_ID;

        public EntityList<AnketSonucCevap> cevaplar;
        public string bilgisayar;
        public string aciklama;

        public void SorulariHazirla()
        {
            if (Anket.IsNull)
                throw new NullException("Anket ŞeçilMEmiş", this);

            // Clearing first means repeated calls do not stack answers; a survey with three
            // questions always leaves three rows.
            Cevaplar.Clear();

            AnketSonucCevap sonucCevap;
            foreach (AnketSoru soru in Anket.Sorular)
            {
                // Each answer is tied only to its question here; the chosen option and note are
                // filled in later, and AnketSonucCevap.Validation checks them.
                sonucCevap = Service.CreateEntity<AnketSonucCevap>(false);
                sonucCevap.AnketSoru = soru;
                Cevaplar.Ekle(sonucCevap);
            }
        }

        

        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            this.Bilgisayar = Environment.MachineName;
        }

        [FieldSetting(true, false, "Anketi Boş Geçemezsiniz", JoinType.LeftJoin, "", false, false)]
        public Anket Anket
        {
            get
            { 
                // Loaded lazily by anket_ID in the current session, using the mode this entity was
                // read in.
                if (anket == null)
                    anket = Service.ReadEntity<Anket>(anket_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return anket;
            }
            set
            { Setting().NotifyPropertyChanged("Anket", value, true); }
        }

        [FieldSetting(true, false)]
        public EntityList<AnketSonucCevap> Cevaplar
        {
            get 
            {
                if (cevaplar == null)
                {
                    // The list is linked through the answer's AnketSonuc field and read from
                    // storage once.
                    cevaplar = new EntityList<AnketSonucCevap>("AnketSonuc", this);
                    cevaplar.Oku(false);
                }
                return cevaplar;
            }
        }

        [FieldSetting(true, false, "Anketin Yapıldığı PC Bilgisini Boş Geçemezsiniz", "")]
        public string Bilgisayar
        {
            get { return bilgisayar; }
            set { Setting().NotifyPropertyChanged("Bilgisayar", value, false); }
        }

        [FieldSetting(true, true)]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }
    }
}
