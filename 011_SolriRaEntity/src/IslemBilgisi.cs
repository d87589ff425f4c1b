/*
 * A plain data holder. Every scalar property is a string with public get and set, so times, counts
 * and amounts arrive as text with no parsing or validation here. A list of IslemPuanBilgisi
 * entries hangs off each instance.
 */
using System.Collections.Generic;

namespace SolriRa.Entity
{
    public class IslemBilgisi
    {

        // Hizmet Ekleme
        public string GERCEKLESME_ZAMANI { get; set; }

        public string ISLEM_TURU { get; set; }

        public string ISLEM_TURU_KODU { get; set; }

        public string ISLEM_KODU { get; set; }

        public string ISLEM_ADI { get; set; }

        public string ISLEM_ZAMANI { get; set; }

        public string ADET { get; set; }

        public string HASTA_TUTARI { get; set; }

        public string KURUM_TUTARI { get; set; }

        public string RANDEVU_ZAMANI { get; set; }

        public string KULLANICI_KIMLIK_NUMARASI { get; set; }

        public string CIHAZ_NUMARASI { get; set; }

        public string ISLEM_REFERANS_NUMARASI { get; set; }

        public string KLINIK_ADI { get; set; }

        public string KLINIK_KODU { get; set; }


        /// <summary>
        /// Has no initializer, so it stays null unless a caller assigns it.
        /// </summary>
        public List<IslemPuanBilgisi> puanBilgileri { get; set; }

    }
}
