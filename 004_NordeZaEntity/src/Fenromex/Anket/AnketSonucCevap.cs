/*
 * One answer inside a survey result: its parent result, the question, the chosen option and an
 * optional note. Each reference is read lazily by its _ID in the entity's current session and then
 * cached in the matching field. Validation adds one rule to the base checks: when the chosen
 * option has AciklamaGirilsin set, the note must not be empty. The error message includes the
 * question text so the user can see which answer lacks a note.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Fenromex.Anket
{
    using static Core.Model.Utility;
    [ClassSetting(false, "", true)]
    public class AnketSonucCevap : Core.Model.Entity
    {
        public AnketSonuc anketSonuc;
        public long anketSonuc_ID;

        public AnketSoru anketSoru;
        public long anketSoru_ID;

        public AnketSoruCevabi anketSoruCevabi;
        public long anketSoruCevabi_ID;

        public string aciklama;

        public override void Validation()
        {
            // Base rules run first, so their errors are raised before the note check.
            base.Validation();
            // Reading AnketSoruCevabi here may load it from storage if it is not cached yet.
            if (AnketSoruCevabi.AciklamaGirilsin && String.IsNullOrEmpty(Aciklama))
                throw new NullException(AnketSoru.Soru + " \nSorusunun Cevabı İçin Açıklama Girmelisiniz!", this);
        }


        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public AnketSonuc AnketSonuc
        {
            get 
            {
                // Loaded lazily by anketSonuc_ID in the current session, using the mode this
                // entity was read in.
                if (anketSonuc == null)
                    anketSonuc = Service.ReadEntity<AnketSonuc>(anketSonuc_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return anketSonuc; 
            }
            set
            { Setting().NotifyPropertyChanged("AnketSonuc", value, true); }
        }

        [FieldSetting(true, false, "Anket Sorusunu Boş Geçemezsiniz", JoinType.LeftJoin, "", false, false)]
        public AnketSoru AnketSoru
        {
            get 
            {
                if (anketSoru == null)
                    anketSoru = Service.ReadEntity<AnketSoru>(anketSoru_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return anketSoru; 
            }
            set { Setting().NotifyPropertyChanged("AnketSoru", value, true); }
        }

        [FieldSetting(true, false, "Anket Cevabını Boş Geçemezsiniz", JoinType.LeftJoin, "", false, false)]
        public AnketSoruCevabi AnketSoruCevabi
        {
            get 
            {
                if (anketSoruCevabi == null)
                    anketSoruCevabi = Service.ReadEntity<AnketSoruCevabi>(anketSoruCevabi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return anketSoruCevabi; 
            }
            set { Setting().NotifyPropertyChanged("AnketSoruCevabi", value, true); }
        }

        [FieldSetting(true, true)]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }
    }
}
