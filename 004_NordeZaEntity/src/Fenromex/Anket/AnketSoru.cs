/*
 * A survey question: its text, the DisardanSecmeli flag, its answer options linked through
 * AnketSoru, and a count of stored answers that use it. Its parent survey is read lazily by
 * anket_ID in the current session. CevapSayisi reads AnketSonucCevap rows filtered on this
 * question once, then keeps the count for the life of the instance.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex.Anket
{
    using static Core.Model.Utility;
    [ClassSetting(false, "", true)]
    public class AnketSoru : Core.Model.Entity
    {
        public Anket anket;
        public long anket_ID;
        public string soru;

        public bool disardanSecmeli;

        public EntityList<AnketSoruCevabi> cevaplar;

        /// <summary>
        /// -1 marks "not counted yet", because 0 is a valid count; answers saved after the first
        /// read are not reflected.
        /// </summary>
        private int cevapSayisi=-1;
        public int CevapSayisi
        {
            get 
            {
                if (cevapSayisi == -1)
                {
                    Filtre filtre = new Filtre("AnketSoru", FiltreTipleri.Esit, this);
                    // This local list is separate from the cevaplar field, which holds the answer
                    // options rather than recorded answers.
                    EntityList<AnketSonucCevap> cevaplar = (EntityList<AnketSonucCevap>) Service.ReadCollection<AnketSonucCevap>(filtre, false, true);
                    cevapSayisi = cevaplar.Count;
                }
                return cevapSayisi;
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public Anket Anket
        {
            get 
            {
                if (anket == null)
                    anket = Service.ReadEntity<Anket>(anket_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return anket; 
            }
            set 
            { Setting().NotifyPropertyChanged("Anket", value, true); }
        }

        [FieldSetting(true, false, "Soru yu Boş Geçemezsiniz", "")]
        public string Soru
        {
            get { return soru; }
            set { Setting().NotifyPropertyChanged("Soru", value); }
        }

        [FieldSetting(true, true)]
        public bool DisardanSecmeli
        {
            get { return disardanSecmeli; }
            set { Setting().NotifyPropertyChanged("DisardanSecmeli", value); }
        }

        [FieldSetting(true, false)]
        public EntityList<AnketSoruCevabi> Cevaplar
        {
            get 
            {
                if (cevaplar == null)
                {
                    // Options are linked back through their AnketSoru field and read from storage
                    // only on first access.
                    cevaplar = new EntityList<AnketSoruCevabi>("AnketSoru", this);
                    cevaplar.Oku(false);
                }
                return cevaplar;
            }
        }
    }
}
