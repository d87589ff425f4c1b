/*
 * Maps the hospital's parameter row: the GSS user name and password, the HangiHastane setting, the
 * EK8 tariff, the active SGK and BUT price lists, how extra charges are sent, whether lab and
 * radiology results go with the epikriz, the private-patient contract and the green-area admission
 * kind. Each setter writes its field and then raises a change event with the property name and
 * value. Changing a column here changes the value that every reader of the loaded row sees.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// The hospital's single parameter row: Medula credentials and the defaults the services read.
    /// Sabitler.Parametre and UserInfo.GetParametreTable give it loaded.
    /// </summary>
    [DataTableName("PARAMETRELER")]
    public class Parametre : BaseEntity
    {
        private int _id;
        /// <summary>
        /// User name and password are two plain string columns read with the rest of the row; this
        /// class does nothing else with them.
        /// </summary>
        private string _gssusername;
        private string _gsspassword;
        /// <summary>
        /// HangiHastane is an enum; the stored column holds its value, and the enum itself decides
        /// what each value means.
        /// </summary>
        private HangiHastane _hangihastane;
        /// <summary>
        /// The tariff and price-list IDs are ints, so an unset value reads as 0 in memory.
        /// </summary>
        private int _ek8tarifeid;
        /// <summary>
        /// SGK and BUT each keep their own active price list, so switching one list leaves the
        /// other in place.
        /// </summary>
        private int _aktifsgkfiyatlistesiid;
        private int _aktifbutfiyatlistesiid;
        /// <summary>
        /// A free string, not an enum, so any text in the column loads as it is; code that compares
        /// it must match the exact text stored.
        /// </summary>
        private string _medulailaveucretgonderimsekli;
        /// <summary>
        /// EvetHayirInt is a separate enum from the EvetHayir that CikisNedenleri uses; a value of
        /// one type needs an explicit cast to become the other.
        /// </summary>
        private EvetHayirInt _medulaepikirizbirliktelabradsonuc;
        private int _ozelhastasozlesmeid;
        /// <summary>
        /// An int ID like the others; 0 is what an unset value reads as.
        /// </summary>
        private int _yesilalankabulsekliid;

        [Id("ID")]
        public int ID { get { return _id; } set { _id = value; RaisePropertyChange("ID", value); } }
        [DataField("GSS_USER_NAME")]
        public string GSSUserName { get { return _gssusername; } set { _gssusername = value; RaisePropertyChange("GSSUserName", value); } }
        [DataField("GSS_USER_PASSWORD")]
        public string GSSPassword { get { return _gsspassword; } set { _gsspassword = value; RaisePropertyChange("GSSPassword", value); } }
        [DataField("HANGI_HASTANE")]
        public HangiHastane HangiHastane { get { return _hangihastane; } set { _hangihastane = value; RaisePropertyChange("HangiHastane", value); } }
        [DataField("EK8_TARIFE_ID")]
        public int Ek8TarifeID { get { return _ek8tarifeid; } set { _ek8tarifeid = value; RaisePropertyChange("Ek8TarifeID", value); } }
        [DataField("AKTIF_SGK_FIYAT_LISTESI_ID")]
        public int AktifSgkFiyatListesiID { get { return _aktifsgkfiyatlistesiid; } set { _aktifsgkfiyatlistesiid = value; RaisePropertyChange("AktifSgkFiyatListesiID", value); } }
        [DataField("AKTIF_BUT_FIYAT_LISTESI_ID")]
        public int AktifButFiyatListesiID { get { return _aktifbutfiyatlistesiid; } set { _aktifbutfiyatlistesiid = value; RaisePropertyChange("AktifButFiyatListesiID", value); } }
        [DataField("MEDULA_ILAVE_UCRET_GONDERIM_SEKLI")]
        public string MedulaIlaveUcretGonderimSekli { get { return _medulailaveucretgonderimsekli; } set { _medulailaveucretgonderimsekli = value; RaisePropertyChange("MedulaIlaveUcretGonderimSekli", value); } }
        [DataField("MEDULA_EPIKIRIZ_BIRLIKTE_LAB_RAD_SONUC")]
        public EvetHayirInt MedulaEpikirizBirlikteLabRadSonuc { get { return _medulaepikirizbirliktelabradsonuc; } set { _medulaepikirizbirliktelabradsonuc = value; RaisePropertyChange("MedulaEpikirizBirlikteLabRadSonuc", value); } }
        [DataField("OZEL_HASTA_SOZLESME_ID")]
        public int OzelHastaSozlesmeID { get { return _ozelhastasozlesmeid; } set { _ozelhastasozlesmeid = value; RaisePropertyChange("OzelHastaSozlesmeID", value); } }
        [DataField("YESIL_ALAN_KABUL_SEKLI_ID")]
        public int YesilAlanKabulSekliID { get { return _yesilalankabulsekliid; } set { _yesilalankabulsekliid = value; RaisePropertyChange("YesilAlanKabulSekliID", value); } }
    }
}
