/*
 * Holds one answer option of a survey question: the answer text, an optional explanation, an
 * AciklamaGirilsin flag and a link to its AnketSoru. It also keeps a count of the AnketSonucCevap
 * records whose AnketSoruCevabi equals this answer. That count is read once and then cached. The
 * question reference loads lazily from anketSoru_ID.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex.Anket
{
    [ClassSetting(false, "", true)]
    public class AnketSoruCevabi : Core.Model.Entity
    {
        public string cevap;
        public string aciklama;
        public AnketSoru anketSoru;
        public System.Int64 anketSoru_ID;
        
        /// <summary>
        /// -1 marks a count that has not been read yet. Any real count, including 0, is never
        /// negative, so the query runs only once.
        /// </summary>
        private int cevapSayisi= -1;

        public bool aciklamaGirilsin;

        /// <summary>
        /// A read-only alias for Cevap with no FieldSetting. For example, a Cevap of "Yes" gives an
        /// Adi of "Yes".
        /// </summary>
        public string Adi { 
            get 
            {
                return Cevap;
            } 
        }


        public int CevapSayisi
        {
            get
            {
                // On first read it builds an equality filter on AnketSoruCevabi against this
                // object, loads every matching AnketSonucCevap and keeps only the count. If three
                // exist, it stores 3, and later reads return 3 without a query, since nothing in
                // this class resets the field.
                if (cevapSayisi == -1)
                {
                    Filtre f2 = new Filtre("AnketSoruCevabi", FiltreTipleri.Esit, this);
                    EntityList<AnketSonucCevap> cevaplar = Utility.Service.ReadCollection<AnketSonucCevap>(f2, false);
                    cevapSayisi = cevaplar.Count;
                }
                return cevapSayisi;
            }
        }

        [FieldSetting(true, false, "Adı Alanını Boş Geçemezsiniz", "", false)]
        public string Cevap
        {
            get
            {
                return cevap;
            }
            set
            {
                Setting().NotifyPropertyChanged("Cevap", value, false);
            }
        }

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

        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public AnketSoru AnketSoru
        {
            get
            {
                // Loads by anketSoru_ID only while the field is null. A null result is looked up
                // again on the next read.
                if (anketSoru == null)
                    anketSoru = Utility.Service.ReadEntity<AnketSoru>(anketSoru_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return anketSoru;
            }
            set
            {
                Setting().NotifyPropertyChanged("AnketSoru", value, true);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public bool AciklamaGirilsin
        {
            get
            {
                return aciklamaGirilsin;
            }
            set
            {
                Setting().NotifyPropertyChanged("AciklamaGirilsin", value, false);
            }
        }


    }
}
