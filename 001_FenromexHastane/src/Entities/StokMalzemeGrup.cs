/*
 * Maps one row of the STOK_MALZEME_GRUP table: an ID identifier plus two required strings, Kodu
 * and Adi. Each setter stores its field and then calls RaisePropertyChange.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities

{
    [DataTableName("STOK_MALZEME_GRUP")]
    public class StokMalzemeGrup : BaseEntity
    {
        private int _id;
        private string _kodu;
        private string _adi;
        [Required, Id("ID")]
        public int ID
        {
            get { return _id; }
            set { _id = value; RaisePropertyChange("ID", value); }
        }
        [Required, DataField("KODU")]
        public string Kodu
        {
            // Required rejects a Kodu or Adi that is null, empty or only whitespace, but ID = 0
            // passes because an int is never null.
            get { return _kodu; }
            set { _kodu = value; RaisePropertyChange("Kodu", value); }
        }
        [Required, DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set { _adi = value; RaisePropertyChange("Adi", value); }
        }
    }
}
