/*
 * Maps the HIZLI_GIRIS_TEXT table to an entity made of an ID and one text column. Each setter
 * raises a property change after it stores the value.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HIZLI_GIRIS_TEXT")]
    public class HizliGirisText : BaseEntity
    {
        private int _id;
        private string _text;

        [PrimaryKey("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        /// <summary>
        /// Text has no Required attribute, so DataAnnotations validation does not demand a value
        /// for it.
        /// </summary>
        [DataField("TEXT")]
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                RaisePropertyChange("Text", value);
            }
        }
    }
}
