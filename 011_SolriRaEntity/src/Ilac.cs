namespace SolriRa.Entity
{
    /// <summary>
    /// One prescribed drug. Validation does not reach these properties through ReceteBilgileri, so
    /// they must be checked on their own.
    /// </summary>
    public class Ilac
    {
        [NotNull()]//Ýlaç Kullaným Peryodu
        public IlacKullanimPeryodu KullanimPeryodu { get; set; }

        //Opsiyonel - Ýlaç  Ýçin Dozaj
        public string Dos { get; set; }

        //Ýlaçlar Ýçin Kullanýlacak Tanýmlama
        [NotNull()]
        public CodeSystem Ilaclar { get; set; }

        //Ýlaç Ýçin Reçete Edilen Ýlacýn Adeti
        [NotNull()]
        public string IlacAdeti { get; set; }

        //Ýlaç Ýçin Reçete Edilen Ýlacýn Rapor Durumu
        [NotNull()]
        public CodeSystem IlacRaporDurumu { get; set; }

        //Ýlaç Ýçin Reçete Edilen Ýlaç Kullaným Ţekli
        [NotNull()]
        public CodeSystem IlacKullanimSekli { get; set; }

    }
}
