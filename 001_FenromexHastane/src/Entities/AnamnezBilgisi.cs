/*
 * Holds the texts that EpikirizFormu.GetAnamnezBilgisi copies from one of two source records, plus
 * MuayenCikisID.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	public class AnamnezBilgisi  
    {
        public string Sikayeti;
       	public string Bulgu;
        public string TedaviSonuc;
        public string Notlar ;
        public string Notlar2 ;
        public int MuayenCikisID;
    }
}
