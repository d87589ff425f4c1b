/*
 * Nine filter kinds numbered 0 to 8 in listed order, starting at Esit.
 */
namespace Core.Model
{/// <summary>
    /// Filtre tipleri
    /// </summary>
   
    public enum FiltreTipleri
    {
        Esit=0,
        EsitDegil,
        Buyuk,
        Kucuk,
        Iceren,
        KucukEsit,
        BuyukEsit,
        In,
        NotIn
    }

}
