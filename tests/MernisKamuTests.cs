/*
 * Calls the KPS identity look-up through its WCF client, with xUnit creating one KpsStandIn
 * fixture for the test class. A known number gives a person and no error; the same number with its
 * last digit changed gives only an error text.
 */
using MernisKamu.KPS2011;
using Xunit;

namespace Tests
{
    public class KpsStandIn : StandIn
    {
        public KpsStandIn() : base("kps", 18092) { }
    }

    public class MernisKamuTests : IClassFixture<KpsStandIn>
    {
        // The identity look-up through the WCF client, at the endpoint of its setting.
        [Fact]
        public void TcKimlikNoIleKisiSorgula_AnswersTheRegisteredPersonAndRefusesAnInvalidNumber()
        {
            var client = new KPSServicesClient();
            var kisi = client.TcKimlikNoIleKisiSorgula(10000000146L);
            Assert.Null(kisi.Hata);
            Assert.Equal("VELİ", kisi.Sonuc.Soyad);
            Assert.Equal(10000000146L, kisi.Sonuc.TcKimlikNo);

            // On a refused number, Sonuc is null and the reason comes back in Hata, the reverse of
            // the accepted case above.
            kisi = client.TcKimlikNoIleKisiSorgula(10000000147L);
            Assert.Null(kisi.Sonuc);
            Assert.Equal("Kimlik numarası geçersiz", kisi.Hata);
        }
    }
}
