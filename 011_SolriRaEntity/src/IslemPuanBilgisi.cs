/*
 * A plain data holder with three string properties and no logic.
 */
namespace SolriRa.Entity
{
    public class IslemPuanBilgisi
    {
        public string HEKIM_KIMLIK_NUMARASI {get; set;}

        public string ISLEM_PUANI {get; set;}

        public string PUAN_HAKEDIS_ZAMANI {get; set;}

    }
}
