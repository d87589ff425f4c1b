/*
 * A flat diagnosis row that GetTanıListesi fills from either source, with the name and code copied
 * from Teshisi.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	public class FormTanı  
    {
        public int ID;
        public TanıTipi TanıTipi;
        public int TeshisID;
        public string TeshisAdi;
        public string Kodu;
        public EvetHayir BirincilTanı;

    }
}
