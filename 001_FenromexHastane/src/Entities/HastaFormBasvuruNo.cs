/*
 * Maps the application-number row of a patient form, with the first follow-up number, branch code,
 * treatment kind and type, and follow-up type. FORM_ID is the only key column, so each form has
 * one such row, and writing a second one for the same form meets the existing key. Setters store
 * the value and then raise a change event.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Medula application number of a form, kept from the first provision (one row a form).
    /// </summary>
    [DataTableName("HASTA_FORM_BASVURU_NO")]
    public class HastaFormBasvuruNo : BaseEntity
    {
        private int _formid;
        private string _basvuruno;
        /// <summary>
        /// A string, so a follow-up number is kept exactly as received, with no parsing.
        /// </summary>
        private string _ilktakipno;
        /// <summary>
        /// An int; an unset branch reads as 0.
        /// </summary>
        private int _branskodu;
        /// <summary>
        /// TedaviTuru is an enum while TedaviTipi is a plain int and TakipTipi a string; each is
        /// stored as its own column and nothing here converts one into another.
        /// </summary>
        private TedaviTuru _tedavituru;
        private int _tedavitipi;
        private string _takiptipi;

        [PrimaryKey("FORM_ID")]
        public int FormID { get { return _formid; } set { _formid = value; RaisePropertyChange("FormID", value); } }
        [DataField("BASVURU_NO")]
        public string BasvuruNo { get { return _basvuruno; } set { _basvuruno = value; RaisePropertyChange("BasvuruNo", value); } }
        [DataField("ILK_TAKIP_NO")]
        public string IlkTakipNo { get { return _ilktakipno; } set { _ilktakipno = value; RaisePropertyChange("IlkTakipNo", value); } }
        [DataField("BRANS_KODU")]
        public int BransKodu { get { return _branskodu; } set { _branskodu = value; RaisePropertyChange("BransKodu", value); } }
        [DataField("TEDAVI_TURU")]
        public TedaviTuru TedaviTuru { get { return _tedavituru; } set { _tedavituru = value; RaisePropertyChange("TedaviTuru", value); } }
        [DataField("TEDAVI_TIPI")]
        public int TedaviTipi { get { return _tedavitipi; } set { _tedavitipi = value; RaisePropertyChange("TedaviTipi", value); } }
        [DataField("TAKIP_TIPI")]
        public string TakipTipi { get { return _takiptipi; } set { _takiptipi = value; RaisePropertyChange("TakipTipi", value); } }
    }
}
