/*
 * Maps one row of HIZMET_TURU, keyed by KOD_ID. It holds the settings of a service type:
 * doctor-entry modes, flags, income codes, account plan ids and a default performing doctor. Most
 * flags are typed as the EvetHayir or EvetHayirInt enums, and other settings use
 * HizmetDoktorGirişDurumu, MedulaİşlemTipi, HizmetTipi and HizmetOnayGerekme. Every column
 * property stores its field and then calls RaisePropertyChange with its own name and value. Three
 * navigation properties resolve GELIR_YATAN_KOD_ID and GELIR_AYAKTAN_KOD_ID to GelirKodu rows and
 * DEFAULT_UYGULAYAN_DOKTOR_ID to a Personel row, all through Inner joins.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HIZMET_TURU")]
    public class HizmetTuru : BaseEntity
    {

        private int _kodid;

        private string _adi;

        /// <summary>
        /// UygulayanDoktor and IsteyenDoktor share the HizmetDoktorGirişDurumu type but are stored
        /// in separate columns and fields.
        /// </summary>
        private HizmetDoktorGirişDurumu _uygulayandoktor;

        private HizmetDoktorGirişDurumu _isteyendoktor;

        /// <summary>
        /// Two flag types are mixed in this class. IptalFlg, HastayaCikan, Stoklu, KasetFilmZorunlu
        /// and HizmetAciklamaZorunlu use EvetHayir, while the later four flags use EvetHayirInt.
        /// Copy the matching type when adding a flag.
        /// </summary>
        private EvetHayir _iptalflg;

        private MedulaİşlemTipi _gssislemtipi;

        private EvetHayir _hastayacikan;

        private EvetHayir _stoklu;

        private int _gelirkodid;

        private HizmetTipi _hizmettip;

        private HizmetOnayGerekme _onaygerekli;

        private EvetHayir _kasetfilmzorunlu;

        private string _baslik;

        private string _hizmetyeri;

        private EvetHayir _hizmetaciklamazorunlu;

        /// <summary>
        /// HesapplaniID is a long, while AlisHesapPlaniID is an int, so the two account plan ids
        /// have different ranges.
        /// </summary>
        private long _hesapplaniid;

        private int _ustgrupid;

        private int _alishesapplaniid;

        private int _defaultuygulayandoktorid;

        private EvetHayirInt _makbuzdatedayligorunsun;

        private EvetHayirInt _protokolnozorunlu;

        private EvetHayirInt _cekimtarihi;

        private EvetHayirInt _raportarihi;

        private int _geliryatankodid;

        private int _gelirayaktankodid;

        /// <summary>
        /// KOD_ID is the key. Required on an int can't fail, so an unset key reads as 0.
        /// </summary>
        [Required]
        [Id("KOD_ID")]
        public int KodID
        {
            get { return _kodid; }
            set
            {
                _kodid = value;
                RaisePropertyChange("KodID", value);
            }
        }

        /// <summary>
        /// Required on a string, with the default settings, rejects null, empty and whitespace-only
        /// names during validation.
        /// </summary>
        [Required]
        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        [DataField("UYGULAYAN_DOKTOR")]
        public HizmetDoktorGirişDurumu UygulayanDoktor
        {
            get { return _uygulayandoktor; }
            set
            {
                _uygulayandoktor = value;
                RaisePropertyChange("UygulayanDoktor", value);
            }
        }

        [DataField("ISTEYEN_DOKTOR")]
        public HizmetDoktorGirişDurumu IsteyenDoktor
        {
            get { return _isteyendoktor; }
            set
            {
                _isteyendoktor = value;
                RaisePropertyChange("IsteyenDoktor", value);
            }
        }

        [DataField("IPTAL_FLG")]
        public EvetHayir IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                _iptalflg = value;
                RaisePropertyChange("IptalFlg", value);
            }
        }

        [DataField("GSS_ISLEM_TIPI")]
        public MedulaİşlemTipi GssIslemTipi
        {
            get { return _gssislemtipi; }
            set
            {
                _gssislemtipi = value;
                RaisePropertyChange("GssIslemTipi", value);
            }
        }

        [DataField("HASTAYA_CIKAN")]
        public EvetHayir HastayaCikan
        {
            get { return _hastayacikan; }
            set
            {
                _hastayacikan = value;
                RaisePropertyChange("HastayaCikan", value);
            }
        }

        [DataField("STOKLU")]
        public EvetHayir Stoklu
        {
            get { return _stoklu; }
            set
            {
                _stoklu = value;
                RaisePropertyChange("Stoklu", value);
            }
        }

        /// <summary>
        /// GelirKodID has no navigation property in this class. Only the Yatan and Ayaktan income
        /// code columns are joined below.
        /// </summary>
        [DataField("GELIR_KOD_ID")]
        public int GelirKodID
        {
            get { return _gelirkodid; }
            set
            {
                _gelirkodid = value;
                RaisePropertyChange("GelirKodID", value);
            }
        }

        [DataField("HIZMET_TIP")]
        public HizmetTipi HizmetTip
        {
            get { return _hizmettip; }
            set
            {
                _hizmettip = value;
                RaisePropertyChange("HizmetTip", value);
            }
        }

        [DataField("ONAY_GEREKLI")]
        public HizmetOnayGerekme OnayGerekli
        {
            get { return _onaygerekli; }
            set
            {
                _onaygerekli = value;
                RaisePropertyChange("OnayGerekli", value);
            }
        }

        [DataField("KASET_FILM_ZORUNLU")]
        public EvetHayir KasetFilmZorunlu
        {
            get { return _kasetfilmzorunlu; }
            set
            {
                _kasetfilmzorunlu = value;
                RaisePropertyChange("KasetFilmZorunlu", value);
            }
        }

        [DataField("BASLIK")]
        public string Baslik
        {
            get { return _baslik; }
            set
            {
                _baslik = value;
                RaisePropertyChange("Baslik", value);
            }
        }

        [DataField("HIZMET_YERI")]
        public string HizmetYeri
        {
            get { return _hizmetyeri; }
            set
            {
                _hizmetyeri = value;
                RaisePropertyChange("HizmetYeri", value);
            }
        }

        [DataField("HIZMET_ACIKLAMA_ZORUNLU")]
        public EvetHayir HizmetAciklamaZorunlu
        {
            get { return _hizmetaciklamazorunlu; }
            set
            {
                _hizmetaciklamazorunlu = value;
                RaisePropertyChange("HizmetAciklamaZorunlu", value);
            }
        }

        /// <summary>
        /// The column name is written in mixed case (HesapPlani_ID), unlike the upper-case names
        /// around it. Keep the exact spelling when editing.
        /// </summary>
        [DataField("HesapPlani_ID")]
        public long HesapplaniID
        {
            get { return _hesapplaniid; }
            set
            {
                _hesapplaniid = value;
                RaisePropertyChange("HesapplaniID", value);
            }
        }

        [DataField("UST_GRUP_ID")]
        public int UstGrupID
        {
            get { return _ustgrupid; }
            set
            {
                _ustgrupid = value;
                RaisePropertyChange("UstGrupID", value);
            }
        }

        [DataField("ALIS_HESAP_PLANI_ID")]
        public int AlisHesapPlaniID
        {
            get { return _alishesapplaniid; }
            set
            {
                _alishesapplaniid = value;
                RaisePropertyChange("AlisHesapPlaniID", value);
            }
        }

        /// <summary>
        /// This id feeds the DefaultUygulayanPersonel relation at the end of the class. With an
        /// Inner join, a value of 0 that matches no Personel row can leave nothing to join.
        /// </summary>
        [DataField("DEFAULT_UYGULAYAN_DOKTOR_ID")]
        public int DefaultUygulayanDoktorID
        {
            get { return _defaultuygulayandoktorid; }
            set
            {
                _defaultuygulayandoktorid = value;
                RaisePropertyChange("DefaultUygulayanDoktorID", value);
            }
        }

        /// <summary>
        /// These four EvetHayirInt columns default to the enum's zero value when not set.
        /// </summary>
        [DataField("MAKBUZDA_TEDAYLI_GORUNSUN")]
        public EvetHayirInt MakbuzdaTedayliGorunsun
        {
            get { return _makbuzdatedayligorunsun; }
            set
            {
                _makbuzdatedayligorunsun = value;
                RaisePropertyChange("MakbuzdaTedayliGorunsun", value);
            }
        }

        [DataField("PROTOKOL_NO_ZORUNLU")]
        public EvetHayirInt ProtokolNoZorunlu
        {
            get { return _protokolnozorunlu; }
            set
            {
                _protokolnozorunlu = value;
                RaisePropertyChange("ProtokolNoZorunlu", value);
            }
        }

        [DataField("CEKIM_TARIHI")]
        public EvetHayirInt CekimTarihi
        {
            get { return _cekimtarihi; }
            set
            {
                _cekimtarihi = value;
                RaisePropertyChange("CekimTarihi", value);
            }
        }

        [DataField("RAPOR_TARIHI")]
        public EvetHayirInt RaporTarihi
        {
            get { return _raportarihi; }
            set
            {
                _raportarihi = value;
                RaisePropertyChange("RaporTarihi", value);
            }
        }

        /// <summary>
        /// GelirYatanKodID and GelirAyaktanKodID each drive one of the two GelirKodu relations
        /// below.
        /// </summary>
        [DataField("GELIR_YATAN_KOD_ID")]
        public int GelirYatanKodID
        {
            get { return _geliryatankodid; }
            set
            {
                _geliryatankodid = value;
                RaisePropertyChange("GelirYatanKodID", value);
            }
        }

        [DataField("GELIR_AYAKTAN_KOD_ID")]
        public int GelirAyaktanKodID
        {
            get { return _gelirayaktankodid; }
            set
            {
                _gelirayaktankodid = value;
                RaisePropertyChange("GelirAyaktanKodID", value);
            }
        }

        /// <summary>
        /// Both income code relations target GelirKodu and differ only in the column named in
        /// RelationColumns. Renaming either column string would change which code each property
        /// receives.
        /// </summary>
        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "GELIR_YATAN_KOD_ID")]
        public GelirKodu GelirKoduYatan { get; set; }

        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "GELIR_AYAKTAN_KOD_ID")]
        public GelirKodu GelirKoduAyaktan { get; set; }

        /// <summary>
        /// Like the other navigation properties, this auto-property raises no change notification
        /// when assigned.
        /// </summary>
        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "DEFAULT_UYGULAYAN_DOKTOR_ID")]
        public Personel DefaultUygulayanPersonel { get; set; }
    }
}
