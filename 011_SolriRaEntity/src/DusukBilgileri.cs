using SolriRa.Entity;

namespace SolriRa.Entity
{
    /// <summary>
    /// Inputs for the miscarriage data set; both properties are checked by
    /// Validation.EntityKontrol.
    /// </summary>
    public class DusukBilgileri
    {
        [NotNull()] //Düşük Türü
        public CodeSystem DusukTuru { get; set; }

        [NotNull()] //Hasta Aile Bireylerinin Düţük Sayýsý
        public string DusukSayisi { get; set; }
    }
}
