/*
 * Carries the birth method code and birth count text that AnneOlum serializes.
 */
namespace SolriRa.Entity
{
    public class DogumBilgileri
    {
        // Doğum Yöntemi
        [NotNull]
        public CodeSystem DogumYontemi { get; set; }

        // Doğum Sayısı
        [NotNull]
        public string DogumSayisi { get; set; }
    }
}
