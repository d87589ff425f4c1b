using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    /// <summary>
    /// Hasta'ను తీస్కుంటాడు , XML'ను spit ఔట్ చేస్తాడు
    /// </summary>
   public class Hasta
   {

       /// <summary>
       /// This is the vatansiz hasta
       /// </summary>
       public VatansizHasta vatansizHasta { get; set; }

       /// <summary>
       /// This is the actual yabanci hasta
       /// </summary>
       public YabanciHasta yabanciHasta { get; set; }

       /// <summary>
       /// This is the new dogan hasta
       /// </summary>
       public YeniDoganHasta yeniDoganHasta { get; set; }

       /// <summary>
       /// This is the new dogandan vatandasa gecis hasta
       /// </summary>
       public YeniDogandanVatandasaGecis yeniDogandanVatandasaGecis { get; set; }

       /// <summary>
       /// This is the vatandas hasta
       /// </summary>
       public VatandasHasta vatandasHasta { get; set; }

       /// <summary>
       /// This is the gizli hasta
       /// </summary>
       public GizliHasta gizliHasta { get; set; }

       /// <summary>
       /// Returns the XML fragment for exactly one patient kind, checked in a fixed order: citizen,
       /// stateless, foreign, newborn who became a citizen, newborn, confidential. If several are
       /// set, only the first in this order is emitted. If none is set, the result is an empty
       /// string.
       /// </summary>
       public string OutXml()
       {
           var xmlRetVal = "";

           if (vatandasHasta != null)
           {
               xmlRetVal += vatandasHasta.OutXml();
           } 
           else if (vatansizHasta != null)
           {
               xmlRetVal += vatansizHasta.OutXml();
           } 
           else if (yabanciHasta != null)
           {
               xmlRetVal += yabanciHasta.OutXml();
           } 
           else if (yeniDogandanVatandasaGecis != null)
           {
               // The newborn-to-citizen kind is checked before the plain newborn kind, so a record
               // holding both is written as the citizen form.
               xmlRetVal += yeniDogandanVatandasaGecis.OutXml();
           } 
           else if (yeniDoganHasta != null)
           {
               xmlRetVal += yeniDoganHasta.OutXml();
           }
           else if (gizliHasta != null)
           {
               xmlRetVal += gizliHasta.OutXml();
           }

           return xmlRetVal;
       }


    }
}
