using System;

namespace SolriRa.Entity
{
    /// <summary>
    /// A medical report record. It holds a date, a type code, free detail text and a validity code.
    /// The codes are held as CodeSystem values using the numbering listed below.
    /// </summary>
    public class Rapor
    {
        /// <summary>
        /// A DateTime is never null. An unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime RaporTarihi { get; set; }

        /// <summary>
        /// 1: Has Raporu
        /// 2: İstirahat Raporu
        /// 3: Engelli Raporu
        /// 4: Sevk Raporu
        /// 5: Bekçi/Korucu Raporu
        /// 6: İlaç Raporu
        /// 7: Tahlil Raporu
        /// 8: Sürücü Raporu
        /// 9: İş Göremezlik Raporu
        /// 10: Sünnet Raporu
        /// 11: Diğer
        /// </summary>
        public CodeSystem RaporTuru { get; set; }

        /// <summary>
        /// Free text with no constraint shown here. It may be null.
        /// </summary>
        public string RaporDetayi { get; set; }

        /// <summary>
        /// 1: Tek muayene
        /// 2: 7 Gün
        /// 3: 10 Gün
        /// 4: 30 Gün 
        /// 5: 6 Ay
        /// 6: 1 Yıl
        /// 7: 2 Yıl
        /// 8: 6 Yıl
        /// 9: Sınırsız
        /// 10: Diğer
        /// </summary>
        public CodeSystem RaporunGecerlilikSuresi { get; set; }
    }
}
