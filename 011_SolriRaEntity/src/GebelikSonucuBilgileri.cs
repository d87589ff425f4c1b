using System;

namespace SolriRa.Entity
{
    /// <summary>
    /// Pregnancy outcome; AnneOlum writes its date and its GebelikSonucu code.
    /// </summary>
    public class GebelikSonucuBilgileri
    {
        // Gebelik Sonlanma Tarihi
        [NotNull]
        public DateTime GebelikSonlanmaTarihi { get; set; }

        // Gebelik Sonucu
        [NotNull]
        public CodeSystem GebelikSonucu { get; set; }
    }
}
