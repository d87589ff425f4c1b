/*
 * Maps one row of MKYS_MALZEME, keyed by malzemeKayitID. Apart from that int key, every column is
 * a string, including the change date, unit id, type id and the aktif value. The column names are
 * camelCase, unlike the upper-case names of the other entities, and no property carries Required.
 * Each setter stores its field and then calls RaisePropertyChange with the property name and the
 * new value.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("MKYS_MALZEME")]
    public class MkysMalzeme : BaseEntity
    {
        private int _malzemekayitid;

        private string _malzemekodu;

        private string _malzemeadi;

        /// <summary>
        /// The change date is kept as a string, so any parsing into a date happens outside this
        /// class.
        /// </summary>
        private string _degisikliktarihi;

        /// <summary>
        /// Olcubirimid and Malzemeturid are strings even though their names end in id, so no
        /// numeric checks apply to them.
        /// </summary>
        private string _olcubirimid;

        private string _malzemeturid;

        private string _eskimalzemekodu;

        /// <summary>
        /// Aktif is a free string rather than an enum, so this class accepts any text or null.
        /// </summary>
        private string _aktif;

        #region Properties
        /// <summary>
        /// Tablo primary key
        /// </summary>
        [PrimaryKey("malzemeKayitID")]
        public int Malzemekayitid
        {
            get { return _malzemekayitid; }
            set
            {
                _malzemekayitid = value;
                // The property name Malzemekayitid differs in casing from its column
                // malzemeKayitID. The string passed here follows the property name, not the
                // column.
                RaisePropertyChange("Malzemekayitid", value);
            }
        }

        /// <summary>
        /// The camelCase column names are passed exactly as written, so changing their case changes
        /// the name the mapping attribute carries.
        /// </summary>
        [DataField("malzemeKodu")]
        public string Malzemekodu
        {
            get { return _malzemekodu; }
            set
            {
                _malzemekodu = value;
                RaisePropertyChange("Malzemekodu", value);
            }
        }

        [DataField("malzemeAdi")]
        public string Malzemeadi
        {
            get { return _malzemeadi; }
            set
            {
                _malzemeadi = value;
                RaisePropertyChange("Malzemeadi", value);
            }
        }

        [DataField("degisiklikTarihi")]
        public string Degisikliktarihi
        {
            get { return _degisikliktarihi; }
            set
            {
                _degisikliktarihi = value;
                RaisePropertyChange("Degisikliktarihi", value);
            }
        }

        [DataField("olcuBirimID")]
        public string Olcubirimid
        {
            get { return _olcubirimid; }
            set
            {
                _olcubirimid = value;
                RaisePropertyChange("Olcubirimid", value);
            }
        }

        [DataField("malzemeTurID")]
        public string Malzemeturid
        {
            get { return _malzemeturid; }
            set
            {
                _malzemeturid = value;
                RaisePropertyChange("Malzemeturid", value);
            }
        }

        [DataField("eskiMalzemeKodu")]
        public string Eskimalzemekodu
        {
            get { return _eskimalzemekodu; }
            set
            {
                _eskimalzemekodu = value;
                RaisePropertyChange("Eskimalzemekodu", value);
            }
        }

        [DataField("aktif")]
        public string Aktif
        {
            get { return _aktif; }
            set
            {
                _aktif = value;
                RaisePropertyChange("Aktif", value);
            }
        }
        #endregion
    }
}
