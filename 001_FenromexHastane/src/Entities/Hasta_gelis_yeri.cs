/*
 * Maps HASTA_GELIS_YERI rows, keyed by the int GelisKodu, each with one Required string column.
 * Setters store values and raise change notifications by property name.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_GELIS_YERI")]
    public class Hasta_gelis_yeri : BaseEntity
    {
        private int _geliskodu; 
        private string _gelisyeri; 

        [Required]
        [PrimaryKey("GELIS_KODU")]
        public int GelisKodu
        {
            get { return _geliskodu; }
            set { _geliskodu = value; RaisePropertyChange("GelisKodu", value); }
        }

        [DataField("GELIS_YERI")]
        [Required]
        public string GelisYeri
        {
            get { return _gelisyeri; }
            set { _gelisyeri = value; RaisePropertyChange("GelisYeri", value); }
        }

    }
}
