/*
 * Plain data carrier with six auto-properties and no logic, so any int or string, including null,
 * is accepted unchanged.
 */
namespace Fenromex.Hastane.Servisler
{
    public class HizmetAramaKriter
    {
        public int TurID { get; set; }
        public int BagliServisID { get; set; }
        public string KodText { get; set; }
        public string Adi { get; set; }
        public int IptalEdilen { get; set; }
        public int IptalEdilmeyen { get; set; }
    }
}
