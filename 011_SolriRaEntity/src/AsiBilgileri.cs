using System;

namespace SolriRa.Entity
{
    /// <summary>
    /// One administered vaccine. The NotNull members are dereferenced without checks by Asi.OutXml.
    /// The two optional QR code strings are written only when they are non-empty.
    /// </summary>
    public class AsiBilgileri
    {
        // Aşının Uygulama Şekli
        [NotNull]
        public CodeSystem AsininUygulamaSekli { get; set; }

        // Aşı Uygulama Yeri
        [NotNull]
        public CodeSystem AsininUygulamaYeri { get; set; }

        // Hangi Aşı Yapıldığı
        [NotNull]
        public CodeSystem Asilar { get; set; }

        // Aşının Sağlandığı Kaynak
        [NotNull]
        public CodeSystem AsininSaglandigiKaynak { get; set; }

        // Aşı Kare Kodu
        [NotNull]
        public string AsiKareKodu { get; set; }

        // Aşı Sulandırıcı Kare Kodu
        public string AsiSulandiriciKareKodu { get; set; }

        // Aşı Anti Serum Kare Kodu
        public string AsiAntiSerumuKareKodu { get; set; }

        // Aşının Son Kullanma Tarihi
        [NotNull]
        public DateTime AsininSonKullanmaTarihi { get; set; }

        // Aşının Uygulandığı Doz
        [NotNull]
        public CodeSystem AsininDozu { get; set; }
    }
}
