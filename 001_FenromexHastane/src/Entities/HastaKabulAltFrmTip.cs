/*
 * Maps HASTA_KABUL_ALT_FRM_TIP rows to an entity with an ID, a name and an integer code. Each
 * setter stores the value and then calls RaisePropertyChange.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;


namespace Fenromex.Hastane.Entities
{
    [DataTableName("HASTA_KABUL_ALT_FRM_TIP")]
    public class HastaKabulAltFrmTip : BaseEntity
    {
        #region Fields

        private int _id;
        private string _adi;
        private int _tedavitipmedulakodu;

        #endregion //Fields


        #region Properties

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

        [DataField("ADI")]
        [Required]
        public string Adi
        {
            get { return _adi; }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        /// <summary>
        /// [Required] does not reject 0 here because an int is never null. Of the three properties,
        /// only Adi can fail it, when it is null, empty or whitespace.
        /// </summary>
        [DataField("TEDAVI_TIP_MEDULA_KODU")]
        [Required]
        public int TedaviTipMedulaKodu
        {
            get { return _tedavitipmedulakodu; }
            set
            {
                _tedavitipmedulakodu = value;
                RaisePropertyChange("TedaviTipMedulaKodu", value);
            }
        }

        #endregion //Properties

    }
}
