/*
 * Maps one row of the ANLASMALI_KURUM table. Each backing field is exposed through a property
 * tagged with its column, and each setter stores the value before it calls RaisePropertyChange.
 * The property name is passed as a string literal, so renaming a property also means renaming its
 * literal. The ANA_KURUM_ID column matches the Id column of AnlasmaliAnaKurum. Two relation
 * properties load the linked Sozlesme and Tarife rows through SOZLESME_ID and TARIFE_ID, which
 * this class also maps directly as SozlesmeID and TarifeID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ANLASMALI_KURUM")]
    public class AnlasmaliKurum : BaseEntity
    {
        /// <summary>
        /// Backing fields start at their type defaults: int columns read 0, strings read null and
        /// HastaKurumu reads false until a setter runs.
        /// </summary>
        private int _kurumid;
        private int _anakurumid;
        private string _kurumadi;
        private string _kurumkod;
        private int _ilid;
        private int _ilceid;
        private string _vergidairesi;
        private string _vergino;
        private string _adres;
        private string _tel;
        private string _fax;
        /// <summary>
        /// IptalFlg uses the EvetHayir enum and KdvDahilCalis uses EvetHayirInt. These are distinct
        /// types that cannot be assigned to each other without a cast, so keep each field's own
        /// enum when editing.
        /// </summary>
        private EvetHayir _iptalflg;
        private int _gelirkodid;
        private int _ustkurumid;
        private string _faturaadresi;
        private string _faturaili;
        private int _hesapplaniid;
        private bool _hastakurumu;
        private string _insertpc;
        private string _insertuser;
        private DateTime _inserttarih;
        private int _devredilenkurum;
        private string _kurumsalkod;
        private int _ustcarihesap;
        private int _faturadesignid;
        private int _skrsodemesekliid;
        private int _persosguvkurkodid;
        private Fenromex.Hastane.Enums.EvetHayirInt _kdvdahilcalis;
        private string _kullaniciuyarimesaji;
        private int _hesapkoduayaktankodid;
        private int _hesapkoduyatankodid;
        private int _sozlesmeid;
        private int _tarifeid;
        private int _solrirakurumkodu;
        private int _kdv;
        /// <summary>
        /// Setters never compare the old and new values, so assigning KurumID = 5 twice raises two
        /// notifications. Required adds no real check on an int, so KurumID = 0 still validates.
        /// </summary>
        [Id("KURUM_ID"), Required]
        public int KurumID { get { return _kurumid; } set { _kurumid = value; RaisePropertyChange("KurumID", value); } }
        [DataField("ANA_KURUM_ID"), Required]
        public int AnaKurumID { get { return _anakurumid; } set { _anakurumid = value; RaisePropertyChange("AnaKurumID", value); } }
        /// <summary>
        /// Under DataAnnotations validation, Required rejects a KurumAdi that is null, empty or
        /// only whitespace. The optional string columns below accept all three.
        /// </summary>
        [DataField("KURUM_ADI"), Required]
        public string KurumAdi { get { return _kurumadi; } set { _kurumadi = value; RaisePropertyChange("KurumAdi", value); } }
        [DataField("KURUM_KOD")]
        public string KurumKod { get { return _kurumkod; } set { _kurumkod = value; RaisePropertyChange("KurumKod", value); } }
        [DataField("IL_ID")]
        public int IlID { get { return _ilid; } set { _ilid = value; RaisePropertyChange("IlID", value); } }
        [DataField("ILCE_ID")]
        public int IlceID { get { return _ilceid; } set { _ilceid = value; RaisePropertyChange("IlceID", value); } }
        [DataField("VERGI_DAIRESI")]
        public string VergiDairesi { get { return _vergidairesi; } set { _vergidairesi = value; RaisePropertyChange("VergiDairesi", value); } }
        [DataField("VERGI_NO")]
        public string VergiNo { get { return _vergino; } set { _vergino = value; RaisePropertyChange("VergiNo", value); } }
        [DataField("ADRES")]
        public string Adres { get { return _adres; } set { _adres = value; RaisePropertyChange("Adres", value); } }
        [DataField("TEL")]
        public string Tel { get { return _tel; } set { _tel = value; RaisePropertyChange("Tel", value); } }
        [DataField("FAX")]
        public string Fax { get { return _fax; } set { _fax = value; RaisePropertyChange("Fax", value); } }
        [DataField("IPTAL_FLG")]
        public EvetHayir IptalFlg { get { return _iptalflg; } set { _iptalflg = value; RaisePropertyChange("IptalFlg", value); } }
        [DataField("GELIR_KOD_ID")]
        public int GelirKodID { get { return _gelirkodid; } set { _gelirkodid = value; RaisePropertyChange("GelirKodID", value); } }
        [DataField("UST_KURUM_ID")]
        public int UstKurumID { get { return _ustkurumid; } set { _ustkurumid = value; RaisePropertyChange("UstKurumID", value); } }
        [DataField("FATURA_ADRESI")]
        public string FaturaAdresi { get { return _faturaadresi; } set { _faturaadresi = value; RaisePropertyChange("FaturaAdresi", value); } }
        [DataField("FATURA_ILI")]
        public string FaturaIli { get { return _faturaili; } set { _faturaili = value; RaisePropertyChange("FaturaIli", value); } }
        [DataField("HESAP_PLANI_ID")]
        public int HesapPlaniID { get { return _hesapplaniid; } set { _hesapplaniid = value; RaisePropertyChange("HesapPlaniID", value); } }
        /// <summary>
        /// HastaKurumu is the only bool column in this class.
        /// </summary>
        [DataField("HASTA_KURUMU")]
        public bool HastaKurumu { get { return _hastakurumu; } set { _hastakurumu = value; RaisePropertyChange("HastaKurumu", value); } }
        [DataField("INSERT_PC")]
        public string InsertPc { get { return _insertpc; } set { _insertpc = value; RaisePropertyChange("InsertPc", value); } }
        [DataField("INSERT_USER")]
        public string InsertUser { get { return _insertuser; } set { _insertuser = value; RaisePropertyChange("InsertUser", value); } }
        /// <summary>
        /// InsertTarih is a non-nullable DateTime and is not filled in by this class, so an unset
        /// value is DateTime.MinValue rather than null.
        /// </summary>
        [DataField("INSERT_TARIH")]
        public DateTime InsertTarih { get { return _inserttarih; } set { _inserttarih = value; RaisePropertyChange("InsertTarih", value); } }
        [DataField("DEVREDILEN_KURUM")]
        public int DevredilenKurum { get { return _devredilenkurum; } set { _devredilenkurum = value; RaisePropertyChange("DevredilenKurum", value); } }
        [DataField("KURUMSAL_KOD")]
        public string KurumsalKod { get { return _kurumsalkod; } set { _kurumsalkod = value; RaisePropertyChange("KurumsalKod", value); } }
        [DataField("UST_CARI_HESAP")]
        public int UstCariHesap { get { return _ustcarihesap; } set { _ustcarihesap = value; RaisePropertyChange("UstCariHesap", value); } }
        [DataField("FATURA_DESIGN_ID")]
        public int FaturaDesignID { get { return _faturadesignid; } set { _faturadesignid = value; RaisePropertyChange("FaturaDesignID", value); } }
        [DataField("SKRS_ODEME_SEKLI_ID")]
        public int SkrsOdemeSekliID { get { return _skrsodemesekliid; } set { _skrsodemesekliid = value; RaisePropertyChange("SkrsOdemeSekliID", value); } }
        [DataField("PERSOSGUVKURKOD_ID")]
        public int PersosguvkurkodID { get { return _persosguvkurkodid; } set { _persosguvkurkodid = value; RaisePropertyChange("PersosguvkurkodID", value); } }
        /// <summary>
        /// The full namespace is written out here even though Fenromex.Hastane.Enums is imported,
        /// and both spellings name the same type.
        /// </summary>
        [DataField("KDV_DAHIL_CALIS")]
        public Fenromex.Hastane.Enums.EvetHayirInt KdvDahilCalis { get { return _kdvdahilcalis; } set { _kdvdahilcalis = value; RaisePropertyChange("KdvDahilCalis", value); } }
        [DataField("KULLANICI_UYARI_MESAJI")]
        public string KullaniciUyariMesaji { get { return _kullaniciuyarimesaji; } set { _kullaniciuyarimesaji = value; RaisePropertyChange("KullaniciUyariMesaji", value); } }
        [DataField("HESAP_KODU_AYAKTAN_KOD_ID")]
        public int HesapKoduAyaktanKodID { get { return _hesapkoduayaktankodid; } set { _hesapkoduayaktankodid = value; RaisePropertyChange("HesapKoduAyaktanKodID", value); } }
        [DataField("HESAP_KODU_YATAN_KOD_ID")]
        public int HesapKoduYatanKodID { get { return _hesapkoduyatankodid; } set { _hesapkoduyatankodid = value; RaisePropertyChange("HesapKoduYatanKodID", value); } }
        [DataField("SOZLESME_ID")]
        public int SozlesmeID { get { return _sozlesmeid; } set { _sozlesmeid = value; RaisePropertyChange("SozlesmeID", value); } }
        [DataField("TARIFE_ID")]
        public int TarifeID { get { return _tarifeid; } set { _tarifeid = value; RaisePropertyChange("TarifeID", value); } }
        [DataField("SOLRIRA_KURUM_KODU")]
        public int SolriraKurumKodu { get { return _solrirakurumkodu; } set { _solrirakurumkodu = value; RaisePropertyChange("SolriraKurumKodu", value); } }
        /// <summary>
        /// Kdv is an int, so this mapping cannot hold a fractional value.
        /// </summary>
        [DataField("KDV")]
        public int Kdv { get { return _kdv; } set { _kdv = value; RaisePropertyChange("Kdv", value); } }

        /// <summary>
        /// The relation properties have no DataField and no backing field, so they are not columns
        /// of ANLASMALI_KURUM, and assigning them raises no change notification. Setting SozlesmeID
        /// does not replace or clear Sozlesmesi, and setting Sozlesmesi does not update SozlesmeID,
        /// so code that changes one must keep the other consistent itself. The local SOZLESME_ID
        /// column matches the Id column of Sozlesme.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "SOZLESME_ID")]
        public Sozlesme Sozlesmesi { get; set; }
        /// <summary>
        /// Tarifesi follows the same pattern through TARIFE_ID, so the same consistency rule
        /// applies between it and TarifeID.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "TARIFE_ID")]
        public Tarife Tarifesi { get; set; }
    }
}
