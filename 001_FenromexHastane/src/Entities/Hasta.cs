/*
 * Maps a patient row: the ID, names, national and passport numbers, sex, birth date, address and
 * phone numbers, insured type and nationality. UYRUK_ID is both a stored column and the join
 * column that attaches the related Ulke through Uyruk. Every setter writes its field and then
 * raises a change event with the property name and new value, even when the value has not changed.
 */
using System;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// A patient; forms point at it through HASTA_ID.
    /// </summary>
    [DataTableName("HASTA")]
    public class Hasta : BaseEntity
    {
        private int _hastaid;
        private string _adi;
        private string _soyadi;
        /// <summary>
        /// A string, not a number, so the value is kept exactly as given and no length or digit
        /// check happens here.
        /// </summary>
        private string _tcno;
        private string _yupassno;
        private Cinsiyet _cinsiyet;
        /// <summary>
        /// DateTime is a value type, so an unset birth date reads as DateTime.MinValue rather than
        /// null; age arithmetic on an unset patient works on that minimum date.
        /// </summary>
        private DateTime _dogumtarihi;
        private string _adres;
        private string _tel;
        private string _istelefon;
        /// <summary>
        /// Sigortalituru is an enum type of its own; the stored column holds whatever value the
        /// enum carries.
        /// </summary>
        private Sigortalituru _sigortalituru;
        /// <summary>
        /// An int, so a patient with no nationality set has UyrukID 0.
        /// </summary>
        private int _uyrukid;

        [Id("HASTA_ID")]
        public int HastaID { get { return _hastaid; } set { _hastaid = value; RaisePropertyChange("HastaID", value); } }
        [DataField("ADI")]
        public string Adi { get { return _adi; } set { _adi = value; RaisePropertyChange("Adi", value); } }
        [DataField("SOYADI")]
        public string Soyadi { get { return _soyadi; } set { _soyadi = value; RaisePropertyChange("Soyadi", value); } }
        [DataField("TC_NO")]
        public string TcNo { get { return _tcno; } set { _tcno = value; RaisePropertyChange("TcNo", value); } }
        [DataField("YUPASS_NO")]
        public string Yupassno { get { return _yupassno; } set { _yupassno = value; RaisePropertyChange("Yupassno", value); } }
        [DataField("CINSIYET")]
        public Cinsiyet Cinsiyet { get { return _cinsiyet; } set { _cinsiyet = value; RaisePropertyChange("Cinsiyet", value); } }
        [DataField("DOGUM_TARIHI")]
        public DateTime DogumTarihi { get { return _dogumtarihi; } set { _dogumtarihi = value; RaisePropertyChange("DogumTarihi", value); } }
        [DataField("ADRES")]
        public string Adres { get { return _adres; } set { _adres = value; RaisePropertyChange("Adres", value); } }
        [DataField("TEL")]
        public string Tel { get { return _tel; } set { _tel = value; RaisePropertyChange("Tel", value); } }
        [DataField("IS_TELEFON")]
        public string Istelefon { get { return _istelefon; } set { _istelefon = value; RaisePropertyChange("Istelefon", value); } }
        [DataField("SIGORTALI_TURU")]
        public Sigortalituru Sigortalituru { get { return _sigortalituru; } set { _sigortalituru = value; RaisePropertyChange("Sigortalituru", value); } }
        [DataField("UYRUK_ID")]
        public int UyrukID { get { return _uyrukid; } set { _uyrukid = value; RaisePropertyChange("UyrukID", value); } }

        /// <summary>
        /// Null unless assigned. It is not kept in step with UyrukID by this class, so setting
        /// UyrukID leaves an already loaded Uyruk unchanged.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "UYRUK_ID")]
        public Ulke Uyruk { get; set; }
    }
}
