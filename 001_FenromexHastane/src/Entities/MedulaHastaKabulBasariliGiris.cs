/*
 * Plain data holder with seven public string fields and one bool flag, and no behaviour of its
 * own.
 */
namespace Fenromex.Hastane.Entities
{
    public class MedulaHastaKabulBasariliGiris
    {
        public string hastaBasvuruNo;
        public string takipNo;
        public string bransKodu;
        public string tedaviTuru;
        public string tedaviTipi;
        public string takipTipi;
        public string sigortaliTuru;
        public bool Biometrik;
    }
}
